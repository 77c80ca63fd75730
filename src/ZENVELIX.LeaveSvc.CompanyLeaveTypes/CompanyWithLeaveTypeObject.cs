/*
 * Defines the request and response shapes for configuring company leave types. These cover
 * creating, updating and reading a leave type together with its entitlements, applicability and
 * restrictions, plus lookup lists of enum key-value pairs for dropdowns. The types hold data only.
 * TimingDuoDtoValidator is the one rule, requiring a start strictly before an end. Property
 * initializers decide which collections and flags have a value when omitted.
 */
using FluentValidation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using ZENVELIX.Common.Enums.Leave;


namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes;

/// <summary>
/// Each property holds one enum's options as integer-key, text-value pairs. An example is the
/// gender list becoming pairs of an enum's numeric value and its display text.
/// </summary>
public class ListOfEnumsDto
{
    public ICollection<KVPDto> MaritalStatus { get; set; }
    public ICollection<KVPDto> DatesAndPolicyEnum { get; set; }

    public ICollection<KVPDto> AccrualTypeEnum { get; set; }

    public ICollection<KVPDto> EntitlementAccrualIn { get; set; }

    public ICollection<KVPDto> EntitlementDuration { get; set; }

    public ICollection<KVPDto> EntitlementEffectiveFrom { get; set; }

    public ICollection<KVPDto> GenderEnum { get; set; }

    public ICollection<KVPDto> HMonthlyAndPolicyEnum { get; set; }
    public ICollection<KVPDto> LeaveUnit { get; set; }
    public ICollection<KVPDto> LeavePayType { get; set; }
    public ICollection<KVPDto> MonthsAndPolicyEnum { get; set; }
    public ICollection<KVPDto> MonthDayEnum { get; set; }
    public ICollection<KVPDto> WeekdaysEnum { get; set; }
    public ICollection<KVPDto> UnitAndPercentEnum { get; set; }
    public ICollection<KVPDto> QMonthlyAndPolicyEnum { get; set; }
    public ICollection<KVPDto> LeaveExceedLimitOptionEnum { get; set; }
    public ICollection<KVPDto> ExceedCapType { get; set; }
    public ICollection<KVPDto> ExceedCapUnit { get; set; }
    public ICollection<KVPDto> LeaveAppliedOnEnum { get; set; }
    public ICollection<KVPDto> LeaveRestrictionFrequency { get; set; }
}
/// <summary>
/// Key is an int so it can carry an enum's underlying numeric value.
/// </summary>
public class KVPDto
{
    public int Key { get; set; }
    public string Value { get; set; }
}

public class TimingDuoDto
{
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
}
/// <summary>
/// Checks only the ordering of the two dates, not whether either is set.
/// </summary>
public class TimingDuoDtoValidator : AbstractValidator<TimingDuoDto>
{
    public TimingDuoDtoValidator()
    {
        // The comparison is strict, so a range whose start equals its end fails.
        RuleFor(x => x.StartDate)
            .LessThan(x => x.EndDate);

    }
}
/// <summary>
/// An update carries a whole collection of leave types, each in the update shape below.
/// </summary>
public class UpdateCompanyWithLeaveTypeDto
{
    public ICollection<UpdateLeaveTypeDto> LeaveTypes { get; set; }

}
public class CreateLeaveTypeDto
{
    public Dictionary<string, string> LeaveTypeName { get; set; }
    /// <summary>
    /// Display names give the labels that DataAnnotations-based messages and UI helpers show
    /// instead of the property names.
    /// </summary>
    [Display(Name = "Leave Code")]
    public string LeaveCode { get; set; }
    [Display(Name = "Leave Color")]
    public string LeaveColor { get; set; }
    [Display(Name = "Leave Icon")]
    public string LeaveIcon { get; set; }
    public LeavePayType PayType { get; set; }
    public LeaveTypes.PaydayConfigurationObj PayRulesOnLeavesTaken { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public Dictionary<string, string> Description { get; set; }
    public LeaveSvc.LeaveTypes.DateValidityDto Validity { get; set; }
    public bool IsCountrySpecific { get; set; }
    public string CountryCodeISO2 { get; set; }
    public string CountryCode { get; set; }
    /// <summary>
    /// Namespaces are written out in full in several places because type names such as
    /// CondPaySlab's element type exist in more than one leave namespace.
    /// </summary>
    public ZENVELIX.LeaveSvc.Common.OffCycleEncashmentConfig OffCycleEncashment { get; set; }
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public List<LeaveSvc.Common.ConditionalPaySlab> CondPaySlab { get; set; }
    /// <summary>
    /// Defaults to false on create, so an omitted value reads as not tracked rather than null.
    /// </summary>
    public bool? IsTrackUseByAccrualPeriod { get; set; } = false;
}


public class LeaveTypeDto
{
    public Guid Id { get; set; }
    public Dictionary<string, string> CompanyName { get; set; }
    public Dictionary<string, string> LeaveTypeName { get; set; }
    public string LeaveCode { get; set; }
    public string LeaveColor { get; set; }
    public string LeaveIcon { get; set; }

    public LeavePayType PayType { get; set; }
    /// <summary>
    /// Read responses use ConditionalPaySlabDto, while create and update requests take the Common
    /// ConditionalPaySlab type, so mapping must convert between the two.
    /// </summary>
    public List<LeaveSvc.LeaveTypes.ConditionalPaySlabDto> CondPaySlab { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public Dictionary<string, string> Description { get; set; }

    public LeaveSvc.LeaveTypes.DateValidityDto Validity { get; set; }
    /// <summary>
    /// ExperienceBasedEntitlement has no initializer and may be null. The three entitlement
    /// collections below start as empty Collection instances.
    /// </summary>
    public ICollection<LeaveExperienceEntitlements.LeaveExperienceEntitlementDto> ExperienceBasedEntitlement { get; set; }
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public ICollection<LeaveGrantEntitlements.LeaveGrantEntitlementDto> LeaveGrantEntitlement { get; set; } = new Collection<LeaveGrantEntitlements.LeaveGrantEntitlementDto>();
    public ICollection<FixedLeaveEntitlements.FixedLeaveEntitlementDto> FixedLeaveEntitlements { get; set; } = new Collection<LeaveSvc.FixedLeaveEntitlements.FixedLeaveEntitlementDto>();
    public ICollection<LeaveSvc.LeaveTypes.ExperienceBasedLeaveEntitlementDto> ExperienceBasedLeaveEntitlements { get; set; } = new Collection<LeaveSvc.LeaveTypes.ExperienceBasedLeaveEntitlementDto>();

    public Applicables.ApplicableDto Applicables { get; set; }
    public Restrictions.RestrictionDto Restrictions { get; set; }
    public bool IsActive { get; set; }
    public bool IsLocked { get; set; }
    public bool IsSystemDefault { get; set; }
    public bool IsCustomizable { get; set; }
    public bool IsDeleteAllowed { get; set; }
    public bool IsCountrySpecific { get; set; }
    public string CountryCode { get; set; }
    public LeaveSvc.Common.OffCycleEncashmentConfig OffCycleEncashment { get; set; }
    public LeaveTypes.PaydayConfigurationObj PayRulesOnLeavesTaken { get; set; }
    /// <summary>
    /// Configuration and section status are only in the read shape; create and update requests do
    /// not set them.
    /// </summary>
    public Leave.ConfigurationStatusEnum ConfigurationStatus { get; set; }
    public LeaveSvc.LeaveTypes.SectionStatusDto SectionStatus { get; set; }

    public List<string> LeaveTags { get; set; }

    public Guid? WorkflowTemplateId { get; set; }

    public bool IsWorkflowDefined { get; set; }

    /// <summary>
    /// Defaults to false in the read shape as well.
    /// </summary>
    public bool? IsTrackUseByAccrualPeriod { get; set; } = false;
}
public class UpdateLeaveTypeDto
{
    public Dictionary<string, string> LeaveTypeName { get; set; }
    [Display(Name = "Leave Code")]
    public string LeaveCode { get; set; }
    [Display(Name = "Leave Color")]
    public string LeaveColor { get; set; }
    [Display(Name = "Leave Icon")]
    public string LeaveIcon { get; set; }
    public LeavePayType PayType { get; set; }
    public LeaveTypes.PaydayConfigurationObj PayRulesOnLeavesTaken { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public Dictionary<string, string> Description { get; set; }
    public LeaveSvc.LeaveTypes.DateValidityDto Validity { get; set; }
    public bool IsCountrySpecific { get; set; }
    /// <summary>
    /// Create and update accept an ISO2 country code as well as CountryCode, while the read shape
    /// returns only CountryCode.
    /// </summary>
    public string CountryCodeISO2 { get; set; }
    public string CountryCode { get; set; }
    /// <summary>
    /// Unlike create, this has no initializer, so an omitted value stays null in an update request.
    /// </summary>
    public bool? IsTrackUseByAccrualPeriod { get; set; }
    public LeaveSvc.Common.OffCycleEncashmentConfig OffCycleEncashment { get; set; }
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public List<LeaveSvc.Common.ConditionalPaySlab> CondPaySlab { get; set; }
}
