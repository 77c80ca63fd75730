/*
 * Contract for a leave type's grant entitlement. Get and Update take no entitlement id, so the
 * entitlement is addressed by company and leave type alone.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements;

public interface ILeaveGrantEntitlementAppService : IApplicationService
{
    /// <summary>
    /// bypassStatusGuard defaults to false on both create and update.
    /// </summary>
    Task<LeaveGrantEntitlementDto> CreateLeaveGrantEntitlementAsync(Guid companyId, Guid leaveTypeId,
        CreateLeaveGrantEntitlementDto input, bool bypassStatusGuard = false);
    Task<LeaveGrantEntitlementDto> UpdateLeaveGrantEntitlementAsync(Guid companyId, Guid leaveTypeId,
        UpdateLeaveGrantEntitlementDto input, bool bypassStatusGuard = false);
    Task<LeaveGrantEntitlementDto> GetLeaveGrantEntitlementAsync(Guid companyId, Guid leaveTypeId);
}
