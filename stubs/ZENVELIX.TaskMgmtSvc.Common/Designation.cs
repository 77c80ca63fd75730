// Stand-in for the task-management service's ZENVELIX.TaskMgmtSvc.Common.Designation.
namespace ZENVELIX.TaskMgmtSvc.Common;

public class Designation
{
}
