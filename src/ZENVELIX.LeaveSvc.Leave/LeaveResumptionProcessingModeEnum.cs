namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>How a leave resumption is processed.</summary>
public enum LeaveResumptionProcessingModeEnum
{
}
