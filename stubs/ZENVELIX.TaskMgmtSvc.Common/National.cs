// Stand-in for the task-management service's ZENVELIX.TaskMgmtSvc.Common.National.
namespace ZENVELIX.TaskMgmtSvc.Common;

public class National
{
}
