using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveTypes;

/// <summary>
/// Members address an ELT in one of two ways: by companyId plus employeeId, or by
/// employeeLeaveMapId. Delete and update accept only the map id.
/// </summary>
public interface IEmployeeLeaveTypeAppService : IApplicationService
{
    Task<EmployeeLeaveTypeDto> GetAsync(Guid companyId, Guid employeeId, Guid employeeLeaveTypeId, bool getDetails);

    /// <summary>
    /// Gets an ELT by its direct ID alongside its parent EmployeeLeaveMap ID.
    /// </summary>
    Task<EmployeeLeaveTypeDto> GetByMapIdAsync(Guid employeeLeaveMapId,
        Guid employeeLeaveTypeId, bool getDetails);

    /// <summary>
    /// getOnlyEncashable narrows the list. getDetails is independent of it.
    /// </summary>
    Task<IEnumerable<EmployeeLeaveTypeDto>> GetListAsync(Guid companyId, Guid employeeId,
        bool getDetails, bool getOnlyEncashable);

    /// <summary>
    /// Gets all ELTs for a given EmployeeLeaveMap.
    /// </summary>
    Task<IEnumerable<EmployeeLeaveTypeDto>> GetListByMapIdAsync(Guid employeeLeaveMapId, bool getDetails);

    Task<EmployeeLeaveTypeDto> CreateAsync(Guid companyId, Guid employeeId, CreateEmployeeLeaveTypeDto employeeLeaveType);

    /// <summary>
    /// Even when addressing by map id, creation still requires companyId.
    /// </summary>
    Task<EmployeeLeaveTypeDto> CreateByMapIdAsync(Guid companyId,
        Guid employeeLeaveMapId, CreateEmployeeLeaveTypeDto employeeLeaveType);

    Task DeleteAsync(Guid employeeLeaveMapId, Guid employeeLeaveTypeId);
    Task<EmployeeLeaveTypeDto> UpdateAsync(Guid employeeLeaveMapId, 
        Guid employeeLeaveTypeId, UpdateEmployeeLeaveTypeDto employeeLeaveType);

    /// <summary>
    /// Takes a batch with no companyId parameter, so any scoping must come from the DTOs.
    /// </summary>
    Task<IEnumerable<EmployeeLeaveTypeDto>> CreateListOfLeaveSummary(ICollection<CreateListOfEmployeeLeaveTypeDto> elmsDtos);

    /// <summary>
    /// Applies a custom leave entitlement for a single employee.
    /// </summary>
    Task<EmployeeLeaveTypeDto> ApplyCustomEntitlementAsync(Guid companyId, Guid employeeId,
        Guid eltId, CustomizeELTDto input);

    /// <summary>
    /// Reverts a custom entitlement so the employee falls back to the leave type's policy.
    /// </summary>
    Task<EmployeeLeaveTypeDto> RevertCustomEntitlementAsync(Guid companyId, Guid employeeId,
        Guid eltId, string auditNote);
}
