namespace ZENVELIX.LeaveSvc.Common.ExperienceBased;

/// <summary>When an experience-based balance resets: each calendar year or on each anniversary of the entitlement.</summary>
public enum ExperienceResetFrequency
{
    Undefined = 0,
    CalendarYear = 1,
    Anniversary = 2
}
