/*
 * Contract for per-employee leave entitlements, where every method is keyed by company, employee
 * and employee leave type ids, so an entitlement is always addressed inside one employee's leave
 * type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveEntitlements;

public interface IEmployeeLeaveEntitlementAppService : IApplicationService
{
    Task<EmployeeLeaveEntitlementDto> InsertEntitlementAsync(Guid companyId, 
        Guid employeeId, Guid employeeLeaveTypeId, CreateEmployeeLeaveEntitlementDto entitlementDto);
    /// <summary>
    /// There is no entitlementId parameter here, unlike Get and Delete, so the signature does not
    /// name which entitlement is updated.
    /// </summary>
    Task<EmployeeLeaveEntitlementDto> UpdateEntitlementAsync(Guid companyId, 
        Guid employeeId, Guid employeeLeaveTypeId, UpdateEmployeeLeaveEntitlementDto entitlementDto);
    Task<EmployeeLeaveEntitlementDto> GetEntitlementAsync(Guid companyId, 
        Guid employeeId, Guid employeeLeaveTypeId, Guid entitlementId);
    Task<IEnumerable<EmployeeLeaveEntitlementDto>> GetListEntitlementAsync(Guid companyId, 
        Guid employeeId, Guid employeeLeaveTypeId);
    /// <summary>
    /// Returns no value, unlike DeleteEncashmentAsync in the encashment service, which returns a
    /// bool.
    /// </summary>
    Task DeleteEntitlementAsync(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId, Guid entitlementId);
}
