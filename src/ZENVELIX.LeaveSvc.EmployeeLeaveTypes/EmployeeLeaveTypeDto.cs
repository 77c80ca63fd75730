/*
 * Full read model of a leave type assigned to an employee, with ABP audit fields, employee and
 * company labels, display and pay settings, entitlement type and unit, validity windows, flags,
 * restrictions and entitlement rule collections. Names and descriptions are string-keyed
 * dictionaries. The three entitlement collections start as empty Collection instances rather than
 * the HashSet used in the create input, so they keep insertion order and allow duplicates.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.EmployeeLeaveExperienceEntitlements;
using ZENVELIX.LeaveSvc.EmployeeLeaveFixedEntitlements;
using ZENVELIX.LeaveSvc.EmployeeLeaveGrantEntitlements;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveTypes;

public class EmployeeLeaveTypeDto : FullAuditedEntityDto<Guid> {
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> LeaveTypeName { get; set; }

    public string LeaveCode { get; set; }

    public Guid EmployeeId { get; set; }

    /// <summary>
    /// A string-to-string dictionary, whereas EmployeeLeaveMapDto holds names as
    /// EmployeeNameProperty values, so copying between them needs a conversion.
    /// </summary>
    public Dictionary<string, string> EmployeeName { get; set; }

    public string EmployeeCode { get; set; }

    public Dictionary<string,string> CompanyName { get; set; }

    public string LeaveColor { get; set; }

    public string LeaveIcon { get; set; }

    public LeavePayType PayType { get; set; }

    public PaydayConfigurationObj PayRulesOnLeavesTaken { get; set; }

    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }

    public LeaveUnit UnitOfLeave { get; set; }

    public Dictionary<string,string> Description { get; set; }

    public DateValidity Validity { get; set; }

    public DateValidity ApplicableDateRange { get; set; }

    public bool IsActive { get; set; }

    public bool IsSystemDefault { get; set; }
    public bool IsCountrySpecific { get; set; }

    public string CountryCode { get; set; }

    public bool IsCustomized { get; set; }

    /// <summary>
    /// Non-nullable here while the create input allows null; false is the value when nothing was
    /// set.
    /// </summary>
    public bool IsTrackUseByAccrualPeriod { get; set; }

    /// <summary>
    /// Differs in both name and type from the create input's Restrictions property of type
    /// CreateRestrictionDto.
    /// </summary>
    public RestrictionDto EmployeeLeaveRestrictions { get; set; }

    public  ICollection<EmployeeLeaveFixedEntitlementDto> EmployeeLeaveFixedEntitlements { get; set; }
        = new System.Collections.ObjectModel.Collection<EmployeeLeaveFixedEntitlementDto>();

    public  ICollection<EmployeeLeaveGrantEntitlementDto> EmployeeLeaveGrantEntitlements { get; set; }
        = new System.Collections.ObjectModel.Collection<EmployeeLeaveGrantEntitlementDto>();

    public ICollection<EmployeeLeaveExperienceEntitlementDto> EmployeeLeaveExperienceEntitlements { get; set; }
        = new System.Collections.ObjectModel.Collection<EmployeeLeaveExperienceEntitlementDto>();
}
