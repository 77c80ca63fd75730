namespace ZENVELIX.LeaveSvc.Common;

/// <summary>Who created a leave application.</summary>
public class ELACreatedByObj
{
}
