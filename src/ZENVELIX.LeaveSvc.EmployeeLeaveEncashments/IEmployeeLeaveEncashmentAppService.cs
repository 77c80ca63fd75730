/*
 * Declares the ABP application-service contract for employee leave encashments. Every method takes
 * the company id first, and most also take employee and employee leave type ids. It covers create,
 * read, update, delete, approve or reject, cancel or withdraw, the last applied date, and a paged
 * list.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.LeavePaymentApplications;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveEncashments;

public interface IEmployeeLeaveEncashmentAppService : IApplicationService
{
    /// <summary>
    /// Unlike CreateLeaveEncashmentAsync, this takes the employee leave type id as a separate
    /// argument and returns the encashment DTO rather than a response DTO.
    /// </summary>
    Task<EmployeeLeaveEncashmentDto> CreateAsApproved(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId, CreateEmployeeLeaveEncashmentDto data);
    Task<EmployeeLeaveEncashmentDto> ReadAsync(Guid companyId, Guid elaId, bool getDetails);
    Task<EmployeeLeaveEncashmentDto> UpdateAsync(Guid companyId, Guid employeeLeaveApplicationId, UpdateEmployeeLeaveEncashmentDto data);
    Task<bool> DeleteEncashmentAsync(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId, Guid leaveEncashmentId);
    Task ApproveOrRejectAsync(Guid companyId, Guid employeeId, Guid employeeLeaveApplicationId, bool approve);
    Task CancelOrWithdrawAsync(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId, Guid employeeLeaveApplicationId, bool cancel);
    Task<DateTime> GetLastAppliedELA(Guid companyId, Guid employeeId);
    /// <summary>
    /// Paging and filtering come from the request DTO, and the result is ABP's PagedResultDto,
    /// which carries a total count alongside the page of items.
    /// </summary>
    Task<PagedResultDto<EmpEncashmentListProjectionDto>> GetELAListAsync(Guid companyId, EmpEncashmentListRequestDto input);
    Task<LeaveEncashmentApplicationResponseDto> CreateLeaveEncashmentAsync(
        Guid companyId,
        Guid employeeId,
        RecordLeaveEncashmentApplicationDto input);
}
