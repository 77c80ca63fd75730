/*
 * Carries a login's ID and name as the creator reference for a task.
 */
using System;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public class CreatedByTaskDto
    {
        public Guid LoginId { get; set; }
        public string LoginName { get; set; }
    }
}
