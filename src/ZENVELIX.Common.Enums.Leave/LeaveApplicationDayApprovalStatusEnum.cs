namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Approval status of one processing day of a leave application.</summary>
public enum LeaveApplicationDayApprovalStatusEnum
{
    Pending = 1,
    Rejected = 2,
    Approved = 3,
    Cancelled = 4
}
