namespace ZENVELIX.LeaveSvc.Common.Restrictions;

/// <summary>Whether weekends and holidays between leave days are counted as leave.</summary>
public class SandwichPolicy
{
    public bool IsWeekendRuleApplied { get; set; }
    public SandwichRule? WeekendRule { get; set; }
    public bool IsHolidayRuleApplied { get; set; }
    public SandwichRule? HolidayRule { get; set; }
}
