using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions
{
    /// <summary>
    /// Every member except the status mapping takes companyId as its first argument.
    /// </summary>
    public interface ILeaveResumptionAppService : IApplicationService
    {
        Task<LeaveResumptionDto> CreateAsync(Guid companyId, Guid empLeaveApplicationId);
        /// <summary>
        /// Two overloads: this one takes the application id; the next takes an
        /// EmployeeLeaveApplicationDto that the caller has already loaded.
        /// </summary>
        Task<bool> CreateToDoAndUpdateLeaveStatus(Guid companyId, Guid leaveApplicationId);
        Task<bool> CreateToDoAndUpdateLeaveStatus(Guid companyId, EmployeeLeaveApplicationDto elaDto);
        Task ReconstructAndUpdateResumption(Guid companyId, Guid empLeaveApplicationId);
        Task<LeaveResumptionDto> GetLeaveResumptionAsync(Guid companyId, Guid resumptionId);
        /// <summary>
        /// Looks up by leave application id rather than by resumption id.
        /// </summary>
        Task<LeaveResumptionDto> GetLeaveResumptionByApplicationIdAsync(Guid companyId, Guid applicationId);

        Task<LeaveResumptionPagedResult1Dto> GetUpcomingConfirmationListAsync(
            Guid companyId,
            Guid? employeeId,
            Guid? leaveTypeId,
            string langKey,
            LeaveResumptionRequest1Dto input);

        /// <summary>
        /// Takes the same filters as GetUpcomingConfirmationListAsync plus isCompleted, and returns
        /// a different paged result type.
        /// </summary>
        Task<LeaveResumptionPagedResult2Dto> GetResumptionConfirmationListAsync(
            Guid companyId,
            Guid? employeeId,
            Guid? leaveTypeId,
            bool isCompleted,
            string langKey, LeaveResumptionRequest1Dto input);

        // Read-only settlement-delta preview — see LeaveResumptionSettlementPreviewDto's
        // own doc comment for exactly what's shown and how it's explained explicitly.
        Task<LeaveResumptionSettlementPreviewDto> GetSettlementPreviewAsync(
            Guid companyId,
            Guid resumptionId,
            DateTime actualResumptionDate);

        Task UpdateResumption(Guid companyId, Guid resumptionId, LeaveResumptionUpdateDto resumptionDate);
        /// <summary>
        /// Takes the resumption as an already-loaded DTO, where UpdateResumption takes only its id.
        /// </summary>
        Task<bool> UpdateToDoSubmissionResumption(Guid companyId, LeaveResumptionDto leaveResumptionData, LeaveResumptionUpdateDto resumptionDate);
        
        Task ProcessResumption( // Authoritative single process endpoint
            Guid companyId,
            Guid resumptionId,
            LeaveResumptionProcessDto input);

        // Replaces the old deprecated full-reject/
        // close-then-create high-level endpoint — rejects one resumption via the existing reject logic, then
        // creates the replacement application through the existing validated Leave AS application
        // engine instead of returning a bare creation seed. Never restart or perform a second direct write: the task AS
        // already owns the one restart call exactly once per lifecycle transition.
        Task<LeaveResumptionReinitiateResponseDto> ReinitiateLeaveResumptionAsync(
            Guid companyId,
            Guid resumptionId,
            LeaveResumptionReinitiateDto input);
        Task DeleteByApplicationId(Guid companyId, Guid leaveApplicationId);
        /// <summary>
        /// Synchronous and takes no companyId. Maps the resumption-side rejoining status to the
        /// application-side enum.
        /// </summary>
        LeaveApplicationRejoiningStatusEnum GetLeaveApplicationRejoiningStatusFromLeaveResumption(LeaveResumptionRejoiningStatusEnum status);
    }
}
