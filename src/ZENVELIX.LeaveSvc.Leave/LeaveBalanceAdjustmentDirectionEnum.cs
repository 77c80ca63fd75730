namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Sign of a manual balance adjustment: Credit adds days, Debit removes them.</summary>
public enum LeaveBalanceAdjustmentDirectionEnum
{
    None = 0,
    Credit = 1,
    Debit = 2
}
