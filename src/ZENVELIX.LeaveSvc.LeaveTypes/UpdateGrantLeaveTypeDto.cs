/*
 * Carries a full update to a grant-entitlement leave type: localized name and description, code,
 * color, icon, pay type, active flag, leave unit, entitlements with ids, applicability,
 * restrictions and validity end date.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Applicables;
using ZENVELIX.LeaveSvc.Entitlements;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class UpdateGrantLeaveTypeDto
{
    public Dictionary<string, string> LeaveTypeName { get; set; } = null!;
    public string LeaveCode { get; set; } = null!;
    public string LeaveColor { get; set; } = null!;
    public string LeaveIcon { get; set; } = null!;
    public LeavePayType Type { get; set; }
    public bool IsActive { get; set; }
    public Dictionary<string, string> Description { get; set; } = null!;
    public LeaveUnit UnitOfLeave { get; set; }
    public ICollection<UpdateGrantEntitlementWithIdDto> Entitlements { get; set; } = null!;
    public UpdateApplicableDto Applicables { get; set; } = null!;
    public UpdateRestrictionDto Restrictions { get; set; } = null!;
    /// <summary>
    /// Only the end date is carried, and an omitted value arrives as DateTime.MinValue.
    /// </summary>
    public DateTime ValidityEndDate { get; set; }
}
