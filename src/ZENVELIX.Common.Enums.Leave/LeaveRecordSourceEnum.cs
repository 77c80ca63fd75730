namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Who recorded a leave application (mirrored by LeaveRecordSourceEnumDto).</summary>
public enum LeaveRecordSourceEnum
{
    NotApplicable = 0,
    EmployeeForSelf = 1,
    ManagerForEmployee = 2,
    AuthorizedUser = 3,
    ExternalUser = 4
}
