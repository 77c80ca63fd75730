namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Approval status of a leave payment (encashment) application.</summary>
public enum LeavePaymentApplicationApprovalStatusEnum
{
    NotApplicable = 0,
    UnAssigned = 1,
    Pending = 2,
    Rejected = 3,
    InProgress = 4,
    PartiallyApproved = 5,
    Approved = 6,
    Cancelled = 7,
    Withdraw = 8
}
