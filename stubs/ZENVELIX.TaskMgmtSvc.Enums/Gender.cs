// Stand-in for the task-management service's ZENVELIX.TaskMgmtSvc.Enums.Gender.
namespace ZENVELIX.TaskMgmtSvc.Enums;

public enum Gender
{
}
