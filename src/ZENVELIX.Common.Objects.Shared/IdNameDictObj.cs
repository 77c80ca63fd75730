/*
 * Declares IdNameDictObj in the shared objects namespace. The class has no members.
 */
namespace ZENVELIX.Common.Objects.Shared;

public class IdNameDictObj
{
}
