/*
 * Summarises who is off today: today's count, the change against last week, the count for the next
 * 30 days, the employees off, and the covered date as a string.
 */
namespace ZENVELIX.LeaveSvc.LeaveOverview;

public class EmployeeOffTodaySummaryDto
{
    public int OffTodayCount { get; set; }
    public int DeltaVsLastWeek { get; set; }
    public int PlannedNext30DaysCount { get; set; }
    public List<EmployeeLeaveRefDto> EmployeesOffToday { get; set; } = new();
        public string Date { get; set; } = string.Empty;
}

/// <summary>
/// Each entry starts with empty strings, empty name maps and a Duration of "0", so unset fields
/// serialise as values rather than null.
/// </summary>
public class EmployeeLeaveRefDto
{
    public Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; } = string.Empty;
    public Dictionary<string, string> Name { get; set; } = new();
    public string ThumbnailPicture { get; set; } = string.Empty;
    public Guid LeaveTypeId { get; set; }
    public string LeaveTypeShortCode { get; set; } = string.Empty;
    public Dictionary<string, string> LeaveTypeName { get; set; } = new();
    public string StartDate { get; set; } = string.Empty;
    public string EndDate { get; set; } = string.Empty;
    public string Duration { get; set; } = "0";
}
