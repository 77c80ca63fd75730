/*
 * The states of a leave application. Cancelling or withdrawing after approval have separate
 * values, 7 and 8.
 */
namespace ZENVELIX.LeaveSvc;

public enum LeaveApplicationApprovalStatusEnum
{
    Pending = 1,
    Rejected = 2,
    Approved = 3,
    PartiallyApproved = 4,
    Withdrawn = 5,
    Cancelled = 6,
    CancelledAfterApproval = 7,
    WithdrawnAfterApproval = 8
}
