/*
 * Lists the ways a leave application is processed, with zero meaning not applicable.
 */
namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public enum ProcessingModeEnumDto
    {
        NotApplicable = 0,
        RecordOnly = 1,
        TriggerWorkflowApproval = 2,
        AutoApprovedInWorkflow = 3,
    }
}
