// Stand-in for the task-management service's ZENVELIX.TaskMgmtSvc.Common.ProcessingModeEnum,
// whose values the leave service mirrors in ProcessingModeEnumDto.
namespace ZENVELIX.TaskMgmtSvc.Common;

public enum ProcessingModeEnum
{
    NotApplicable = 0,
    RecordOnly = 1,
    TriggerWorkflowApproval = 2,
    AutoApprovedInWorkflow = 3,
}
