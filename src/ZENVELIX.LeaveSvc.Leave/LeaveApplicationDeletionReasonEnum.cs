namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Why a leave application was deleted.</summary>
public enum LeaveApplicationDeletionReasonEnum
{
}
