/*
 * Carries the input for creating a default leave type: language-keyed names and descriptions,
 * code, colour, icon, pay type, unit, entitlement type, the nested entitlements, applicables,
 * restrictions and validity, plus lock, default, customization, deletion and country flags. The
 * last two flags are nullable, so a payload can leave them unset rather than false.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using ZENVELIX.LeaveSvc.Entitlements;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class CreateDefaultLeaveTypeDto
{
    public Dictionary<string, string> LeaveTypeName { get; set; }
    public string LeaveCode { get; set; }
    public string LeaveColor { get; set; }
    public string LeaveIcon { get; set; }
    public LeavePayType Type { get; set; }
    public Dictionary<string, string> Description { get; set; }
    public LeaveUnit  UnitOfLeave { get; set; }
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public ICollection<CreateEntitlementDto> Entitlements { get; set; }
    
    public CreateApplicableDto Applicables { get; set; }
    public CreateRestrictionDto Restrictions { get; set; } 
    /// <summary>
    /// A plain auto-property: unlike CreateFixedLeaveTypeDto, an end date of DateTime.MinValue is
    /// kept as given and is not replaced with DateTime.MaxValue.
    /// </summary>
    public DateValidityDto Validity { get; set; }

    public bool IsActive { get; set; }
    public bool IsLocked { get; set; }
    public bool IsSystemDefault { get; set; }
    public bool IsCustomizable { get; set; }
    public bool IsDeleteAllowed { get; set; }
    public bool IsCountrySpecific { get; set; }
    public string CountryCode { get; set; }

    /// <summary>
    /// Admin feature: track this type per accrual period
    /// </summary>
    public bool? IsTrackUseByAccrualPeriod { get; set; }

    /// <summary>
    /// Whether encashment is allowed for this leave type
    /// </summary>
    public bool? IsEncashmentAllowed { get; set; }
}
