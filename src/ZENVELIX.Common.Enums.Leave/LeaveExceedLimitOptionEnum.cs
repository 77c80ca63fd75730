namespace ZENVELIX.Common.Enums.Leave;

/// <summary>What an application beyond the leave balance becomes.</summary>
public enum LeaveExceedLimitOptionEnum
{
    NegativeBalance = 1,
    UnpaidLeave = 2
}
