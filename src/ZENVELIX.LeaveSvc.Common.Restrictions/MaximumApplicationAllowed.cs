namespace ZENVELIX.LeaveSvc.Common.Restrictions;

/// <summary>The most applications an employee may make within a period.</summary>
public class MaximumApplicationAllowed
{
}
