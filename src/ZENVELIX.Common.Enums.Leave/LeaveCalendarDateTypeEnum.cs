namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Calendar type of a day in a leave application.</summary>
public enum LeaveCalendarDateTypeEnum
{
    WorkingDay = 1,
    Weekend = 2,
    Holiday = 3,
    HolidayOnWeekend = 4
}
