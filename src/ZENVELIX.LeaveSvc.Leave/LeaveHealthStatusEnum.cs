namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Health of an employee's balance of a leave type, as listed for the leave map.</summary>
public enum LeaveHealthStatusEnum
{
}
