/*
 * Contract for an employee's leave restriction under one employee leave type, with each method
 * keyed by company, employee and employee leave type ids.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveRestrictions;

public interface IEmployeeLeaveRestrictionAppService : IApplicationService
{
    Task<RestrictionDto> CreateAsync(Guid companyId, Guid employeeId, 
        Guid employeeLeaveTypeId, CreateRestrictionDto restrictionDto);
    Task<RestrictionDto> UpdateAsync(Guid companyId, Guid employeeId, 
        Guid employeeLeaveTypeId, UpdateRestrictionDto restrictionDto);
    /// <summary>
    /// GetAsync takes no restriction id, so it addresses the restriction by employee leave type
    /// alone, while DeleteAsync also requires restrictionId.
    /// </summary>
    Task<RestrictionDto> GetAsync(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId);
    Task DeleteAsync(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId, Guid restrictionId);
}
