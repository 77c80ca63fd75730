/*
 * Holds the single date for which application details are created.
 */
using System;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public class CreateApplicationDetailsForDayDto
    {
        public DateTime Date { get; set; }
    }
}
