using System;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    /// <summary>
    /// Originator of a request: login identity, an employee flag, and employee details.
    /// </summary>
    public class CreatedByDto
    {
        /// <summary>
        /// The kind of the Request File Originator.
        /// </summary>
        public string Type { get; set; }
        public Guid LoginId { get; set; }
        public string LoginName { get; set; }
        public bool IsEmployee { get; set; }
        public ELAEmployeeObj Employee { get; set; }

    }
}
