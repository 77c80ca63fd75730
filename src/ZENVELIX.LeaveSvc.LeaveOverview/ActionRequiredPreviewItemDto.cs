/*
 * Shapes the action-required dashboard panel as a count of pending resumptions and a preview list,
 * where each item names the employee, leave type, dates, duration and application date.
 */
namespace ZENVELIX.LeaveSvc.LeaveOverview;

public class ActionRequiredPanelDto
{
    public int ResumptionPendingCount { get; set; }
    public List<ActionRequiredPreviewItemDto> Preview { get; set; } = new();
}

public class ActionRequiredPreviewItemDto
{
    public Guid ResumptionId { get; set; }
    public Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; } = string.Empty;
    public Dictionary<string, string> EmployeeName { get; set; } = new();
    public string LeaveTypeShortCode { get; set; } = string.Empty;
    public Dictionary<string, string> LeaveTypeName { get; set; } = new();
    /// <summary>
    /// Dates and Duration are preformatted strings, and every field starts non-null, with Duration
    /// starting at "0".
    /// </summary>
    public string StartDate { get; set; } = string.Empty;
    public string EndDate { get; set; } = string.Empty;
    public string Duration { get; set; } = "0";
    public string AppliedOn { get; set; } = string.Empty;
}
