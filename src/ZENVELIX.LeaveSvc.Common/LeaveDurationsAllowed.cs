namespace ZENVELIX.LeaveSvc.Common;

/// <summary>The durations a leave may be applied for.</summary>
public class LeaveDurationsAllowed
{
    public bool IsFullDayAllowed { get; set; }
    public bool IsHalfDayAllowed { get; set; }
    public bool IsQuarterDayAllowed { get; set; }
    public bool IsHourlyAllowed { get; set; }
}
