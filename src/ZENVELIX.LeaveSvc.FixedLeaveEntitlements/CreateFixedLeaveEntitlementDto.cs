/*
 * Request body for creating a fixed leave entitlement. Unlike the compare and update shapes, it
 * has no company, leave type or IsTrackUseByAccrualPeriod field.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

namespace ZENVELIX.LeaveSvc.FixedLeaveEntitlements;

public class CreateFixedLeaveEntitlementDto
{
    /// <summary>
    /// Initialized empty, so this is non-null even when no names are supplied.
    /// </summary>
    public Dictionary<string, NameProperty> EntitlementName { get; set; } = new();
    /// <summary>
    /// Defaults to prorating by periods worked when the field is omitted.
    /// </summary>
    public ProrateAccrualEnum ProrateAccrual { get; set; } = ProrateAccrualEnum.ProrateBasedOnPeriodsWorked;
    public EffectiveAfterProperty EffectiveAfter { get; set; }
    public bool IsEncashmentAllowed { get; set; }
    public AccrualProperty? Accrual { get; set; }
    public bool IsResetAllowed { get; set; }
    public ResetObj? Reset { get; set; }
    public AdvanceOptionsGrantObj? AdvanceOptions { get; set; }
}
