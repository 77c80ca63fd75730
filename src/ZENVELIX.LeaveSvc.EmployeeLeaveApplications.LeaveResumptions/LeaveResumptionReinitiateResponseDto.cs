/*
 * Result of a re-initiation: a success flag and message, the resumption and task approval ids, and
 * the approval status afterwards.
 */
using System;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;

public class LeaveResumptionReinitiateResponseDto
{
    public bool IsSuccess { get; set; }
    public string Message { get; set; }
    public Guid ResumptionId { get; set; }
    public Guid TaskApprovalId { get; set; }
    public LeaveResumptionApprovalStatusEnum NewApprovalStatus { get; set; }
}
