namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Approval status of a leave resumption.</summary>
public enum LeaveResumptionApprovalStatusEnum
{
}
