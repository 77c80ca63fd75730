// Stand-in for the task-management service's ZENVELIX.TaskMgmtSvc.Common.ActorObj.
namespace ZENVELIX.TaskMgmtSvc.Common;

public class ActorObj
{
}
