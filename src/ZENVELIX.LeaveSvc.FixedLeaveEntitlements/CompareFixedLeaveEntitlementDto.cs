/*
 * Carries one fixed leave entitlement for a company and leave type, together with its accrual,
 * reset and advance options. CompareFixedLeaveEntitlementDtoValidator checks it, one element at a
 * time, when it arrives in a collection.
 */
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.FixedLeaveEntitlements;

public class CompareFixedLeaveEntitlementDto
{
    public Guid CompanyId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public bool IsTrackUseByAccrualPeriod { get; set; }
    public Dictionary<string, NameProperty> EntitlementName { get; set; }
    public EffectiveAfterProperty EffectiveAfter { get; set; }
    public bool IsEncashmentAllowed { get; set; }
    /// <summary>
    /// This must be set exactly when IsTrackUseByAccrualPeriod is true; the validator rejects it in
    /// both mismatched cases.
    /// </summary>
    public AccrualProperty? Accrual { get; set; }
    public bool IsResetAllowed { get; set; }
    public LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement.ResetObj? Reset { get; set; }
    public LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement.AdvanceOptionsGrantObj? AdvanceOptions { get; set; }
}
