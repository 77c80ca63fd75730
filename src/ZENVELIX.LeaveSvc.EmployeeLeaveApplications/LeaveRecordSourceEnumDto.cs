/*
 * Enumerates who recorded a leave entry, with zero meaning not applicable.
 */
namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public enum LeaveRecordSourceEnumDto
    {
        notApplicable = 0,
        employeeForSelf = 1,
        managerForEmployee = 2,
        authorizedUser = 3,
        externalUser = 4,
    }
}
