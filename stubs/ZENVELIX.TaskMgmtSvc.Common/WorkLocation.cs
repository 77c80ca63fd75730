// Stand-in for the task-management service's ZENVELIX.TaskMgmtSvc.Common.WorkLocation.
namespace ZENVELIX.TaskMgmtSvc.Common;

public class WorkLocation
{
}
