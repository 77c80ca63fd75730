namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Rejoining status recorded by a leave resumption.</summary>
public enum LeaveResumptionRejoiningStatusEnum
{
}
