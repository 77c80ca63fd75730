/*
 * Contract for entitlements defined on a leave type, not on an employee. Create and update come in
 * three pairs (standard, fixed and grant), each taking its own DTO but all returning
 * EntitlementDto. Delete, get and list are shared by all three.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.Entitlements;

public interface IEntitlementAppService : IApplicationService
{
    Task<EntitlementDto> CreateAsync(Guid companyId, Guid leaveTypeId, CreateEntitlementDto input);
    Task<EntitlementDto> UpdateAsync(Guid companyId, Guid leaveTypeId, Guid entitlementId, UpdateEntitlementDto input);

    Task<EntitlementDto> CreateFixedAsync(Guid companyId, Guid leaveTypeId, CreateFixedEntitlementDto input);
    Task<EntitlementDto> UpdateFixedAsync(Guid companyId, Guid leaveTypeId, Guid entitlementId, UpdateFixedEntitlementDto input);

    Task<EntitlementDto> CreateGrantAsync(Guid companyId, Guid leaveTypeId, CreateGrantEntitlementDto input);
    Task<EntitlementDto> UpdateGrantAsync(Guid companyId, Guid leaveTypeId, Guid entitlementId, UpdateGrantEntitlementDto input);

    /// <summary>
    /// The third parameter is named applicableId rather than entitlementId, so callers using named
    /// arguments must use that name.
    /// </summary>
    Task DeleteAsync(Guid companyId, Guid leaveTypeId, Guid applicableId);

    /// <summary>
    /// Returns the entitlement list of a leave type.
    /// </summary>
    Task<List<EntitlementDto>> GetListAsync(Guid companyId, Guid leaveTypeId);
    /// <summary>
    /// The parameter is spelled entitlementID, which differs in case from entitlementId in the
    /// update methods; this matters for named arguments.
    /// </summary>
    Task<EntitlementDto> GetAsync(Guid companyId, Guid leaveTypeId, Guid entitlementID);
}
