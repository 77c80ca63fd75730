using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.Applicables;
using ZENVELIX.Common.Placeholders.Employee.Application.Contracts.EmployeePlaceholders;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveMaps;

public interface IEmployeeLeaveMapAppService : IApplicationService
{
    /// <summary>
    /// leaveTypeId is optional, but targetDate is always required.
    /// </summary>
    Task<ELMForLBListingProjectionDto> GetEmployeeLeaveMap(Guid companyId, Guid employeeId,
        Guid? leaveTypeId, DateTime targetDate);
    /// <summary>
    /// Takes the same three ids and returns the same DTO type as GetEmpLeaveMapDetails, so the two
    /// are chosen by name, not by signature.
    /// </summary>
    Task<EmployeeLeaveMapDto> GetELMAndSpecificELTS(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId);
    Task<EmployeeLeaveMapDto> GetEmpLeaveMapDetails(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId);
    /// <summary>
    /// The only lookup here that takes no companyId.
    /// </summary>
    Task<EmployeeLeaveMapDto> GetEmployeeLeaveMapByEmployeePlaceholderId(
        Guid employeePlaceholderId);
    Task<IEnumerable<EmployeeLeaveMapDto>> GetEmployeeLeaveMapList(Guid companyId, bool getDetails);
    /// <summary>
    /// Takes only employeeId, with no companyId.
    /// </summary>
    Task DeleteAsync(Guid employeeId);
    Task AssignLeaveTypeToEmployees(Guid companyId, Guid leaveTypeId, ApplicableDto applicable);
    Task AssignEmployeeToLeaveTypes(PlaceholdersDetailsDto input);
    /// <summary>
    /// The only member returning an int count.
    /// </summary>
    Task<int> BackfillMissingLeaveTypeAsync(Guid companyId, Guid leaveTypeId);

    Task<PagedResultDto<ELMForLBListingProjectionDto>> GetELMForListing(Guid companyId, ELMForLBListingRequestDto input);
    Task<LeaveBalanceSummaryDto> GetLeaveBalanceSummaryAsync(Guid companyId, LeaveBalanceSummaryRequestDto input);

    /// <summary>
    /// Generates the Excel template for Employee Leave Balance migration and import.
    /// </summary>
    Task<byte[]> DownloadLeaveBalanceTemplate(Guid companyId);

    /// <summary>
    /// Called by background schedular to get the list of employee leave maps to process for daily leave accrual.
    /// </summary>
    /// <returns>The list of the employee leave map</returns>
    Task<List<EmployeeLeaveMapDto>> GetEmployeeLeaveMapsForSchedularAsync();

    Task MigratePhase3Async(Guid companyId);
}
