/*
 * Input for updating an employee leave type's definition: identity, display, pay, entitlement type
 * and unit, validity windows and flags. It carries no employee id, restrictions, applicability or
 * entitlement collections.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes;
using ZENVELIX.LeaveSvc.LeaveTypes;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveTypes;

public class UpdateEmployeeLeaveTypeDto
{
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string,string> LeaveTypeName { get; set; }
    public string LeaveCode { get; set; }
    public string LeaveColor { get; set; }
    public string LeaveIcon { get; set; }
    public Dictionary<string, string> Description { get; set; }

    public LeavePayType PayType { get; set; }

    public PaydayConfigurationObj PayRulesOnLeavesTaken { get; set; }

    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    /// <summary>
    /// DateValidityDto, while the create input and the read model use DateValidity for these
    /// windows.
    /// </summary>
    public DateValidityDto Validity { get; set; }
    public DateValidityDto ApplicableDateRange { get; set; }
    public bool IsActive { get; set; }
    public bool IsCountrySpecific { get; set; }
    public string CountryCode { get; set; }
    public bool IsCustomized { get; set; }
    public bool IsTrackUseByAccrualPeriod { get; set; }
    /// <summary>
    /// Given an explicit false default, so omitting it from a request yields false, which clears
    /// the flag if the value is copied onto an existing record.
    /// </summary>
    public bool IsSystemDefault { get; set; } = false;
}
