/*
 * Contract for per-employee grant leave entitlements, with every method keyed by company, employee
 * and employee leave type ids. It mirrors the plain and fixed entitlement services but uses
 * grant-specific DTOs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveGrantEntitlements;

public interface IEmployeeLeaveGrantEntitlementAppService : IApplicationService
{
    Task<EmployeeLeaveGrantEntitlementDto> InsertEntitlementAsync(
        Guid companyId,
        Guid employeeId,
        Guid employeeLeaveTypeId,
        CreateEmployeeLeaveGrantEntitlementDto entitlementDto);

    /// <summary>
    /// Update has no entitlementId argument, while Get and Delete require one.
    /// </summary>
    Task<EmployeeLeaveGrantEntitlementDto> UpdateEntitlementAsync(
        Guid companyId,
        Guid employeeId,
        Guid employeeLeaveTypeId,
        UpdateEmployeeLeaveGrantEntitlementDto entitlementDto);

    Task<EmployeeLeaveGrantEntitlementDto> GetEntitlementAsync(
        Guid companyId,
        Guid employeeId,
        Guid employeeLeaveTypeId,
        Guid entitlementId);

    /// <summary>
    /// Returns an IEnumerable, so a caller that needs a count or indexing must materialise it
    /// first.
    /// </summary>
    Task<IEnumerable<EmployeeLeaveGrantEntitlementDto>> GetListEntitlementAsync(
        Guid companyId,
        Guid employeeId,
        Guid employeeLeaveTypeId);

    Task DeleteEntitlementAsync(
        Guid companyId,
        Guid employeeId,
        Guid employeeLeaveTypeId,
        Guid entitlementId);
}
