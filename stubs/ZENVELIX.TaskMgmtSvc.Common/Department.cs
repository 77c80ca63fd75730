// Stand-in for the task-management service's ZENVELIX.TaskMgmtSvc.Common.Department.
namespace ZENVELIX.TaskMgmtSvc.Common;

public class Department
{
}
