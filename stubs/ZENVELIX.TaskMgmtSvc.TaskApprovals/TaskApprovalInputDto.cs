// Stand-in for the task-management service's ZENVELIX.TaskMgmtSvc.TaskApprovals.TaskApprovalInputDto.
namespace ZENVELIX.TaskMgmtSvc.TaskApprovals;

public class TaskApprovalInputDto
{
}
