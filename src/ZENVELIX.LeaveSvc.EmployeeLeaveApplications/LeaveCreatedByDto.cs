/*
 * Wraps the actor who created a leave record in a single CreatedBy property.
 */
using ZENVELIX.TaskMgmtSvc.Common;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class LeaveCreatedByDto
{
    public ActorObj CreatedBy { get; set; }
}
