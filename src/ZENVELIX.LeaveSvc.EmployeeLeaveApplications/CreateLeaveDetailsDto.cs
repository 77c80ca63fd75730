/*
 * Pairs a leave unit with per-day entries, starting as an empty list, and an hourly entry that
 * starts as a new object rather than null.
 */
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.LeaveTypes;
using static ZENVELIX.LeaveSvc.LeaveSvcConsts;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public class CreateLeaveDetailsDto
    {
        public LeaveUnit unitOfLeave { get; set; }

        public ICollection<CreateDayLeaveDetailsDto> DayLeaveDetails { get; set; } = new List<CreateDayLeaveDetailsDto>();

        public CreateHourlyLeaveDetailsDto? HourlyLeaveDetails { get; set; } = new CreateHourlyLeaveDetailsDto();
    }
}
