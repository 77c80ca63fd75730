/*
 * Shapes a who's-off schedule for a date window: rows of employees, each holding coloured leave
 * bars, plus a separate list of today's leaves. Dates and colours travel as preformatted strings.
 */
namespace ZENVELIX.LeaveSvc.LeaveOverview;

public class WhosOffScheduleDto
{
    public string FromDate { get; set; } = string.Empty;
    public string ToDate { get; set; } = string.Empty;
    public List<WhosOffRowDto> Rows { get; set; } = new();
    public List<WhosOffTodayItemDto> TodayLeaves { get; set; } = new();
}

public class WhosOffRowDto
{
    public Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; } = string.Empty;
    public Dictionary<string, string> Name { get; set; } = new();
    public List<WhosOffBarDto> Bars { get; set; } = new();
}

public class WhosOffBarDto
{
    public Guid LeaveTypeId { get; set; }
    public string LeaveTypeShortCode { get; set; } = string.Empty;
    public Dictionary<string, string> LeaveTypeName { get; set; } = new();
    public string Color { get; set; } = string.Empty;
    public string StartDate { get; set; } = string.Empty;
    public string EndDate { get; set; } = string.Empty;
    /// <summary>
    /// ClippedStart and ClippedEnd are independent flags, so a bar can be marked at its start, its
    /// end, both or neither.
    /// </summary>
    public bool ClippedStart { get; set; }
    public bool ClippedEnd { get; set; }
}

public class WhosOffTodayItemDto
{
    public Guid EmployeeId { get; set; }
    public Dictionary<string, string> Name { get; set; } = new();
    public string LeaveTypeShortCode { get; set; } = string.Empty;
    public Dictionary<string, string> LeaveTypeName { get; set; } = new();
}
