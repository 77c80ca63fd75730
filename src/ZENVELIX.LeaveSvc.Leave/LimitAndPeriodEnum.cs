namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>The period a grant frequency limit counts over.</summary>
public enum LimitAndPeriodEnum
{
    NotApplicable = 0,
    PerServicePeriod = 1,
    PerCalendarYear = 2,
    PerPolicyYear = 3,
    PerEmploymentLifetime = 4,
    PerEvent = 5
}
