/*
 * Describes one day of a leave request: its date, day type, session details, and whether that day
 * counts as leave.
 */
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public class CreateDayLeaveDetailsDto
    {
        public DateTime Date { get; set; }
        public DayTypeEnum DayType { get; set; }
        public ZENVELIX.LeaveSvc.Common.DaySessionDetailsObj DaySessionDetails { get; set; }
        public bool IsConsideredLeave { get; set; }
    }
}
