namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Reason selected for a manual balance adjustment.</summary>
public enum LeaveBalanceAdjustmentCategoryEnum
{
    None = 0,
    EncashmentDeduction = 1
}
