/*
 * One day of an employee calendar: the date, its day type, whether it counts as leave, and any
 * holiday name.
 */
using System;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeCalendar;

public class CalendarDto
{
    public DateTime Date { get; set; }
    public DayTypeEnum DayType { get; set; }
    public bool IsConsideredLeave { get; set; }
    public string HolidayName { get; set; }
}
