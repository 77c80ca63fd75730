using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    /// <summary>
    /// Every member takes companyId except ReadListAsync, whose scope travels inside
    /// GetEmployeeLeaveApplicationListDto.
    /// </summary>
    public interface IEmployeeLeaveApplicationAppService : IApplicationService
    {
        Task<EmployeeLeaveApplicationDto> Create(
            Guid companyId,
            Guid employeeId,
            Guid eLTId,
            CreateEmployeeLeaveApplicationDto data);

        Task<EmployeeLeaveApplicationDto> CreateAsApproved(
            Guid companyId,
            Guid employeeId,
            Guid employeeLeaveTypeId,
            CreateEmployeeLeaveApplicationDto data);

        /// <summary>
        /// Unlike CreateAsApproved, the annual and grant variants take their own input DTO and a
        /// ProcessingModeEnumDto.
        /// </summary>
        Task<EmployeeLeaveApplicationDto> CreateAnnualLeaveApplicationAsApproved(
            Guid companyId,
            Guid employeeId,
            Guid employeeLeaveTypeId,
            CreateEmployeeAnnualLeaveApplicationDto input,
            ProcessingModeEnumDto processingMode);
        Task<EmployeeLeaveApplicationDto> CreateGrantLeaveApplicationAsApproved(
            Guid companyId,
            Guid employeeId,
            Guid employeeLeaveTypeId,
            CreateEmployeeGrantLeaveApplicationDto input,
            ProcessingModeEnumDto processingMode);
        // Called only by the background
        // sweep `LeaveApplicationStrandedTaskCleanupStartupService` for an application still CurrentlyProcessing for ≥10 minutes;
        // the sweep also cross-checks AbpAuditLogs for a matching TaskCreation
        // audit log before calling this — see the startup service's doc comment for the exact
        // criteria. Returns true only when a live task is found and processing can genuinely
        // resume; false when no stranding was reconciled (no audit log found, or
        // the task has already reached a terminal status). Does NOT reverse anything.
        Task<bool> ReconcileStrandedTaskCreationAsync(Guid companyId, Guid applicationId);

        Task<EmployeeLeaveApplicationDto> ReadAsync(Guid companyId, Guid elaId, bool getDetails);
        Task<PagedResultDto<EmployeeLeaveApplicationDto>> ReadListAsync(GetEmployeeLeaveApplicationListDto input, bool getDetails);

        /// <summary>
        /// Updates exist only for annual and grant applications, and each takes its own input DTO
        /// type, so the two are not interchangeable.
        /// </summary>
        Task<EmployeeLeaveApplicationDto> UpdateAnnualLeaveApplicationAsync(
            Guid companyId,
            Guid employeeId,
            Guid employeeLeaveTypeId,
            Guid employeeLeaveApplicationId,
            UpdateEmployeeLeaveApplicationDto input,
            ProcessingModeEnumDto processingMode);
        Task<EmployeeLeaveApplicationDto> UpdateGrantLeaveApplicationAsync(
            Guid companyId,
            Guid employeeId,
            Guid employeeLeaveTypeId,
            Guid employeeLeaveApplicationId,
            UpdateEmployeeGrantLeaveApplicationDto input,
            ProcessingModeEnumDto processingMode);

        Task DeleteAsync(Guid companyId, Guid elaId);

        /// <summary>
        /// Same parameter list as ApproveOrRejectWorkflowAsync below; only the name tells the two
        /// entry points apart.
        /// </summary>
        Task ApproveOrRejectAsync(
            Guid companyId,
            Guid employeeId,
            Guid employeeLeaveApplicationId,
            bool approve);


        Task ApproveOrRejectWorkflowAsync(
               Guid companyId,
               Guid employeeId,
               Guid employeeLeaveApplicationId,
               bool approve);

        /// <summary>
        /// Here a single bool chooses between cancel and withdraw, while the workflow counterpart
        /// below takes an approval status instead.
        /// </summary>
        Task CancelOrWithdrawAsync(
            Guid companyId,
            Guid employeeId,
            Guid employeeLeaveTypeId,
            Guid employeeLeaveApplicationId,
            bool cancel);

        // The only Leave AS write performed on a workflow send-back
        // — plain status-column update, no Leave AS TODO cascade.
        Task MarkSentBackFromWorkflowAsync(Guid companyId, Guid employeeLeaveApplicationId);

        // Outcome write-back from the central workflow-task handler — marks CancelledAfterApproval / WithdrawnAfterApproval
        // by status; refunds via the engine's Reversal path (whole-application reversal — explicitly NOT partial-date handling).
        Task CancelOrWithdrawFromWorkflowAsync(
            Guid companyId,
            Guid employeeId,
            Guid employeeLeaveTypeId,
            Guid employeeLeaveApplicationId,
            LeaveApplicationApprovalStatusEnum status);

        /// <summary>
        /// Takes both employeeLeaveTypeId and leaveTypeId. leaveApplicationDate defaults to null,
        /// so callers may omit it.
        /// </summary>
        Task<EmployeeLeaveApplicationRestrictionsDto> GetEmployeeLeaveApplicationRestrictions(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId, Guid leaveTypeId, DateTime? leaveApplicationDate = null);
        /// <summary>
        /// The return type is non-nullable, so null cannot signal an employee with no application.
        /// </summary>
        Task<DateTime> GetLastAppliedELA(Guid companyId, Guid employeeId);
        /// <summary>
        /// excludeApplicationId is optional, so a caller checking a brand-new range passes only the
        /// dates.
        /// </summary>
        Task<bool> CheckLeaveAlreadyAppliedAsync(Guid companyId, Guid employeeId, DateTime startDate, DateTime endDate, Guid? excludeApplicationId = null);
        /// <summary>
        /// The four list queries share ELAListRequestDto and ELAListProjectionDto, and all but this
        /// one add an employeeId.
        /// </summary>
        Task<PagedResultDto<ELAListProjectionDto>> GetELAListAsync(Guid companyId, ELAListRequestDto input);         //Admin

        Task<PagedResultDto<ELAListProjectionDto>> GetUpcomingLeavesForEmployeeAsync(Guid companyId, Guid employeeId, ELAListRequestDto input); // Employee Self-Service

        Task<PagedResultDto<ELAListProjectionDto>> GetLeaveHistoryForEmployeeAsync(Guid companyId, Guid employeeId, ELAListRequestDto input);     // Manager Self-Service / My History

        Task<PagedResultDto<ELAListProjectionDto>> GetPendingApplicationsForEmployeeAsync(Guid companyId, Guid employeeId, ELAListRequestDto input); // Pending Approvals
        /// <summary>
        /// Both dates are required. Unlike the list queries above, this result is not paged.
        /// </summary>
        Task<List<ELAAIDto>> GetAllLeaveAppForAI(Guid companyId, Guid empId, DateTime startDate, DateTime endDate);

        Task UpdateEmployeeLeaveRejoiningStatusAsync(Guid companyId, Guid employeeLeaveApplicationId, LeaveApplicationRejoiningStatusEnum status);

        /// <summary>
        /// Returns bool, unlike UpdateEmployeeLeaveRejoiningStatusAsync, which returns no result.
        /// </summary>
        Task<bool> UpdateApprovalAndRejoiningStatusAsync(
            Guid companyId,
            Guid employeeId,
            Guid employeeLeaveApplicationId,
            LeaveApplicationApprovalStatusEnum approvalStatus,
            LeaveApplicationRejoiningStatusEnum status);

        /// <summary>
        /// The parameter named status is a ProcessingModeEnumDto, not a rejoining status.
        /// </summary>
        Task<bool> UpdateApprovalAndProcessingModeStatusAsync(
            Guid companyId,
            Guid employeeId,
            Guid employeeLeaveApplicationId,
            LeaveApplicationApprovalStatusEnum approvalStatus,
            ProcessingModeEnumDto status);
    }
}
