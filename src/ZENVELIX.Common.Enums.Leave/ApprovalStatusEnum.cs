namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Approval status of a request (Pending, Rejected, Approved, Partially approved).</summary>
public enum ApprovalStatusEnum
{
    Pending = 1,
    Rejected = 2,
    Approved = 3,
    PartiallyApproved = 4
}
