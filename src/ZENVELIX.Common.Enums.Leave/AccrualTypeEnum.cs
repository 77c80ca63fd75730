namespace ZENVELIX.Common.Enums.Leave;

/// <summary>How often an entitlement accrues (the ledger's default, 4, is Monthly).</summary>
public enum AccrualTypeEnum
{
    Undefined = 0,
    OneTime = 1,
    Weekly = 2,
    BiWeekly = 3,
    Monthly = 4,
    Quarterly = 5,
    HalfYearly = 6,
    Yearly = 7
}
