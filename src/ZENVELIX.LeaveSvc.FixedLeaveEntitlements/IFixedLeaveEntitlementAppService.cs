/*
 * Contract for a leave type's fixed leave entitlements, scoped by company and leave type ids. It
 * does not extend IApplicationService.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZENVELIX.LeaveSvc.FixedLeaveEntitlements;

public interface IFixedLeaveEntitlementAppService
{
    /// <summary>
    /// Creates from a collection and returns a list. bypassStatusGuard defaults to false here and
    /// in the update, so callers must pass true explicitly.
    /// </summary>
    Task<List<FixedLeaveEntitlementDto>> CreateFixedLeaveEntitlementAsync(Guid companyId, Guid leaveTypeId,
        ICollection<CreateFixedLeaveEntitlementDto> input, bool bypassStatusGuard = false);
    Task<FixedLeaveEntitlementDto> UpdateFixedLeaveEntitlementAsync(Guid companyId, Guid leaveTypeId,
        Guid entitlementId, UpdateFixedLeaveEntitlementDto input, bool bypassStatusGuard = false);
    Task<List<FixedLeaveEntitlementDto>> GetListFixedLeaveEntitlementAsync(Guid companyId, Guid leaveTypeId);
}
