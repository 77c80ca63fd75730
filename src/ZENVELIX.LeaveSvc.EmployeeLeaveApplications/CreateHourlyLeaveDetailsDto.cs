/*
 * Carries one day's hourly leave request: the date, day type and apply-with choice, plus an
 * optional time range or time-and-duration pair, an approval status and optional remarks.
 */
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;
using static ZENVELIX.LeaveSvc.LeaveSvcConsts;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public class CreateHourlyLeaveDetailsDto
    {
        public DateTime Date { get; set; }
        public DayTypeEnum DayType { get; set; }
        public ApplyWithEnum ApplyWith { get; set; }
        public TimeRangeObj? TimeRange { get; set; }
        public TimeAndDurationObj? TimeAndDuration { get; set; }

        public ApprovalStatusEnum ApprovalStaus { get; set; }
        public string? Remarks { get; set; }
    }
}
