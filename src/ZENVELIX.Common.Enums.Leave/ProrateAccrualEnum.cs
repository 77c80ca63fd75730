namespace ZENVELIX.Common.Enums.Leave;

/// <summary>How the first accrual is prorated (the ledger's default, 3, is no proration).</summary>
public enum ProrateAccrualEnum
{
    OnJoining = 1,
    ProrateBasedOnPeriodsWorked = 2,
    NoProration = 3
}
