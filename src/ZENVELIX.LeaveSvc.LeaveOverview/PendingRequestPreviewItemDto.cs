/*
 * Shapes the pending-requests panel as a total count, a leave-application count and a preview list
 * of applications, each with employee, leave type, dates, duration and application date.
 */
namespace ZENVELIX.LeaveSvc.LeaveOverview;

public class PendingRequestPanelDto
{
    public int TotalCount { get; set; }
    /// <summary>
    /// LeaveApplicationCount is kept apart from TotalCount, so the two counts may differ.
    /// </summary>
    public int LeaveApplicationCount { get; set; }
    public List<PendingRequestPreviewItemDto> Preview { get; set; } = new();
}

public class PendingRequestPreviewItemDto
{
    public Guid ApplicationId { get; set; }
    public Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; } = string.Empty;
    public Dictionary<string, string> EmployeeName { get; set; } = new();
    public string LeaveTypeShortCode { get; set; } = string.Empty;
    public Dictionary<string, string> LeaveTypeName { get; set; } = new();
    public string StartDate { get; set; } = string.Empty;
    public string EndDate { get; set; } = string.Empty;
    public string Duration { get; set; } = "0";
    public string AppliedOn { get; set; } = string.Empty;
}
