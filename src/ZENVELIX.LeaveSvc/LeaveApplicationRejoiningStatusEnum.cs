namespace ZENVELIX.LeaveSvc;

/// <summary>Rejoining status of an employee after a leave application.</summary>
public enum LeaveApplicationRejoiningStatusEnum
{
}
