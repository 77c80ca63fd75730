/*
 * Carries the core settings of a leave type: localized name and description dictionaries, code,
 * color, icon, pay type with optional payday rules, leave unit, validity, state flags, country
 * scope, configuration status and entitlement type.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class LeaveTypeBasicDto
{
    public Guid Id { get; set; }

    public Dictionary<string, string> LeaveTypeName { get; set; }
    public string LeaveCode { get; set; }
    public string LeaveColor { get; set; }
    public string LeaveIcon { get; set; }

    public LeavePayType PayType { get; set; }
    public PaydayConfigurationObj? PayRulesOnLeavesTaken { get; set; }

    public LeaveUnit UnitOfLeave { get; set; }

    public Dictionary<string, string> Description { get; set; }

    public DateValidity Validity { get; set; }

    /// <summary>
    /// The active, system-default and delete-allowed flags start false unless the mapper sets them.
    /// </summary>
    public bool IsActive { get; set; } = false;

    public bool IsLocked { get; set; }

    public bool IsSystemDefault { get; set; } = false;

    public bool IsCustomizable { get; set; }

    public bool IsDeleteAllowed { get; set; } = false;
    public bool IsCountrySpecific { get; set; } = false;

    /// <summary>
    /// Meant to go with IsCountrySpecific, but this DTO does not enforce the pairing.
    /// </summary>
    public string? CountryCode { get; set; }

    public ConfigurationStatusEnum ConfigurationStatus { get; set; }

    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
}
