namespace ZENVELIX.LeaveSvc.Common.Restrictions;

/// <summary>A sandwich rule: the days in between are counted after CountedAfter days.</summary>
public class SandwichRule
{
    /// <summary>
    /// Day count before in-between days are counted. It is an int, so whole days only.
    /// </summary>
    public int CountedAfter { get; set; }
}
