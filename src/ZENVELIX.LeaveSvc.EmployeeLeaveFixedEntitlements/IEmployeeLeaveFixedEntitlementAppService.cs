/*
 * Contract for per-employee fixed leave entitlements, with the same shape as the plain entitlement
 * service: every method is keyed by company, employee and employee leave type ids, and the Fixed
 * DTOs are used throughout.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveFixedEntitlements;

public interface IEmployeeLeaveFixedEntitlementAppService : IApplicationService
{
    Task<EmployeeLeaveFixedEntitlementDto> InsertEntitlementAsync(Guid companyId, 
        Guid employeeId, Guid employeeLeaveTypeId, CreateEmployeeLeaveFixedEntitlementDto entitlementDto);
    /// <summary>
    /// The signature takes no entitlement id, whereas GetEntitlementAsync and
    /// DeleteEntitlementAsync both take entitlementId.
    /// </summary>
    Task<EmployeeLeaveFixedEntitlementDto> UpdateEntitlementAsync(Guid companyId, 
        Guid employeeId, Guid employeeLeaveTypeId, UpdateEmployeeLeaveFixedEntitlementDto entitlementDto);
    Task<EmployeeLeaveFixedEntitlementDto> GetEntitlementAsync(Guid companyId, 
        Guid employeeId, Guid employeeLeaveTypeId, Guid entitlementId);
    Task<IEnumerable<EmployeeLeaveFixedEntitlementDto>> GetListEntitlementAsync(Guid companyId, 
        Guid employeeId, Guid employeeLeaveTypeId);
    Task DeleteEntitlementAsync(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId, Guid entitlementId);
}
