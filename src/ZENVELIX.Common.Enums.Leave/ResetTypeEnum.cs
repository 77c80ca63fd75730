namespace ZENVELIX.Common.Enums.Leave;

/// <summary>How often a balance resets: between 1 (Hourly) and 9 (OneTime).</summary>
public enum ResetTypeEnum
{
    Hourly = 1,
    Daily = 2,
    Weekly = 3,
    BiWeekly = 4,
    Monthly = 5,
    Quarterly = 6,
    HalfYearly = 7,
    Yearly = 8,
    OneTime = 9
}
