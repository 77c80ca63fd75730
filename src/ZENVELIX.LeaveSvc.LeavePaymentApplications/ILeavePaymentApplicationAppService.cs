/*
 * Declares the application-service contract for leave payment applications, keyed throughout by
 * company and employee ids. Create and edit calls take an employee leave type id and a processing
 * mode and return a LeavePaymentResponseDto. Approval, get, cancel or withdraw and delete act on
 * an existing application id. The early-resumption calls take a resumption id with a rejoin date,
 * a planned end date and a count of early days, and the re-drive call also takes the payment
 * application id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

namespace ZENVELIX.LeaveSvc.LeavePaymentApplications
{
    public interface ILeavePaymentApplicationAppService : IApplicationService
    {
        /// <summary>
        /// The processing mode comes before the input DTO here but after it in
        /// UpdateLeavePaymentApplicationAsync, so callers passing arguments by position must keep
        /// the two orders apart.
        /// </summary>
        Task<LeavePaymentResponseDto> CreateAsync(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId, ProcessingModeEnumDto processingModeEnum, CreateLeavePaymentApplicationDto input);
        /// <summary>
        /// The settlement status defaults to None when omitted, so a caller that only records
        /// approval and remarks need not pass it; the outcome comes back as a Boolean, not a DTO.
        /// </summary>
        Task<bool> UpdatePaymentApplicationAsync(Guid companyId, Guid employeeId, Guid leavePaymentApplicationId, Leave.LeavePaymentApplicationApprovalStatusEnum approvalStatus, string approvalRemarks, Leave.PaymentSettlementStatusInCBEnum paymentSettlementStatusInCBEnum = Leave.PaymentSettlementStatusInCBEnum.None);

        /// <summary>
        /// Unlike the approval update above, this edit also needs the employee leave type id and
        /// returns the full response DTO.
        /// </summary>
        Task<LeavePaymentResponseDto> UpdateLeavePaymentApplicationAsync(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId, Guid leavePaymentApplicationId, UpdateLeavePaymentApplicationDto input, ProcessingModeEnumDto processingMode);
        /// <summary>
        /// Returns a details DTO, not the list projection used by the two list methods below.
        /// </summary>
        Task<LeavePaymentApplicationDetailsDto> GetAsync(Guid companyId, Guid employeeId, Guid leavePaymentApplicationId);
        /// <summary>
        /// Get list of Leave Payments
        /// </summary>
        Task<PagedResultDto<LeavePaymentApplicationListProjectionDto>> GetListAsync(Guid companyId, LeavePaymentApplicationListRequestDto input);
        /// <summary>
        /// Get list for employee all leave types
        /// </summary>
        Task<PagedResultDto<LeavePaymentApplicationListProjectionDto>> GetListForEmployeeAsync(Guid companyId, Guid employeeId, LeavePaymentApplicationListRequestDto input);
        /// <summary>
        /// The operation is picked by a plain string, so this signature does not fix the accepted
        /// values, and nothing is returned to the caller.
        /// </summary>
        Task CancelOrWithdrawLeavePaymentAsync(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId, Guid leavePaymentApplicationId, string action);
        /// <summary>
        /// Delete the Leave Payment Application
        /// </summary>
        Task<bool> DeleteLeavePaymentApplicationAsync(Guid companyId, Guid employeeId, Guid leavePaymentApplicationId, string reason = null);

        /// <summary>
        /// Create an encashment for an early resumption.
        /// </summary>
        Task CreateForEarlyResumptionAsync(Guid companyId, Guid employeeId, Guid resumptionId, DateTime rejoinedOn, DateTime plannedEndDate, int earlyDays);

        /// <summary>
        /// Re-drive a failed ADW early-resumption ledger credit.
        /// </summary>
        Task<AdwLedgerReDriveResultDto> ReDriveFailedAdwLedgerAsync(Guid companyId, Guid employeeId, Guid resumptionId, Guid leavePaymentApplicationId);

        /// <summary>
        /// Create the effective encashment for an early resumption.
        /// </summary>
        Task CreateForEarlyResumptionEncashmentAsync(Guid companyId, Guid employeeId, Guid resumptionId, DateTime rejoinedOn, DateTime plannedEndDate, int earlyDays);
    }
}
