/*
 * Input for creating one leave type for an employee, holding identity, localized name and
 * description, display, pay and entitlement settings, validity windows, flags, restrictions and
 * applicability. Entitlement rules sit in three collections, one each for fixed, grant and
 * experience entitlements, each starting as an empty HashSet so it can be added to without a null
 * check. The non-nullable boolean flags default to false.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Applicables;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes;
using ZENVELIX.LeaveSvc.EmployeeLeaveExperienceEntitlements;
using ZENVELIX.LeaveSvc.EmployeeLeaveFixedEntitlements;
using ZENVELIX.LeaveSvc.EmployeeLeaveGrantEntitlements;
using ZENVELIX.LeaveSvc.Restrictions;
namespace ZENVELIX.LeaveSvc.EmployeeLeaveTypes;

public class CreateEmployeeLeaveTypeDto
{
    public Guid LeaveTypeId { get; set; }

    public Dictionary<string,string> LeaveTypeName { get; set; }

    public string LeaveCode { get; set; }

    public Guid EmployeeId { get; set; }

    public string LeaveColor { get; set; }

    public string LeaveIcon { get; set; }

    public LeavePayType PayType { get; set; }

    public PaydayConfigurationObj PayRulesOnLeavesTaken { get; set; }

    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }

    public LeaveUnit UnitOfLeave { get; set; }

    public Dictionary<string, string> Description { get; set; }

    /// <summary>
    /// DateValidity here, while UpdateEmployeeLeaveTypeDto uses DateValidityDto for the same two
    /// windows.
    /// </summary>
    public DateValidity Validity { get; set; }
    public DateValidity ApplicableDateRange { get; set; }

    /// <summary>
    /// Defaults to false, so a created leave type is inactive unless the caller sets it.
    /// </summary>
    public bool IsActive { get; set; } = false;

    public bool IsSystemDefault { get; set; }
   
    public bool IsCountrySpecific { get; set; } = false;

    public string CountryCode { get; set; }

    public bool IsCustomized { get; set; } = false;

    /// <summary>
    /// Nullable here but non-nullable in EmployeeLeaveTypeDto and UpdateEmployeeLeaveTypeDto, so a
    /// null sent by a client needs a default when copied into those flags.
    /// </summary>
    public bool? IsTrackUseByAccrualPeriod { get; set; } = false;

    public CreateRestrictionDto Restrictions { get; set; }

    public ApplicableDto Applicables { get; set; }

    public ICollection<EmployeeLeaveFixedEntitlementDto> EmployeeLeaveFixedEntitlements { get; set; }
        = new HashSet<EmployeeLeaveFixedEntitlementDto>();    

    public ICollection<EmployeeLeaveGrantEntitlementDto> EmployeeLeaveGrantEntitlements { get; set; }
        = new HashSet<EmployeeLeaveGrantEntitlementDto>();

    public ICollection<EmployeeLeaveExperienceEntitlementDto> EmployeeLeaveExperienceEntitlements { get; set; }
        = new HashSet<EmployeeLeaveExperienceEntitlementDto>();
}
