namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Processing status of a leave resumption.</summary>
public enum ResumptionProcessingStatusEnum
{
}
