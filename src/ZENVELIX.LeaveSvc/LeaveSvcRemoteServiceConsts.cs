/*
 * Holds the remote-service name; the module name reuses it, so both change together.
 */
namespace ZENVELIX.LeaveSvc;

public class LeaveSvcRemoteServiceConsts
{
    public const string RemoteServiceName = "LeaveSvc";

    public const string ModuleName = RemoteServiceName;
}
