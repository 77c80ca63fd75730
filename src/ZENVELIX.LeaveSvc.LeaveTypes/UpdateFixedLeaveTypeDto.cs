/*
 * Carries an update to a fixed-entitlement leave type: optional localized name and description,
 * color, icon, validity end date, entitlements with their ids, applicability and restrictions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Applicables;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using ZENVELIX.LeaveSvc.Entitlements;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class UpdateFixedLeaveTypeDto
{

    public Dictionary<string, string>? LeaveTypeName { get; set; }

    public string LeaveColor { get; set; } = null!;
    public string LeaveIcon { get; set; } = null!;

    public Dictionary<string, string>? Description { get; set; }

    /// <summary>
    /// Non-nullable, so an omitted end date arrives as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime ValidityEndDate { get; set; }

    public ICollection<UpdateFixedEntitlementWithIdDto> Entitlements { get; set; } = null!;
    public UpdateApplicableDto Applicables { get; set; } = null!;
    public UpdateRestrictionDto Restrictions { get; set; } = null!;
}
