/*
 * Holds the full read-side view of one leave payment application as a single flat object with no
 * logic. It combines application fields with employee, leave type, calculation and approval data.
 * Multilingual names are dictionaries keyed by string. Nested objects from other services carry
 * earning, calculation rule, prorating and accrual breakup details.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.LeavePaymentApplications;

public class LeavePaymentApplicationDetailsDto
{
    // Application Identity
    public Guid Id { get; set; }
    public Guid CompanyId { get; set; }
    /// <summary>
    /// No initializer, so it stays null until a mapper assigns it; the other dictionaries here
    /// behave the same way.
    /// </summary>
    public Dictionary<string, string> CompanyName { get; set; }

    // Application Details
    public DateTime ApplicationDate { get; set; }
    public DateTime CreatedOn { get; set; }

    // Employee Details
    public Guid EmployeeId { get; set; }
    public Guid EmployeePlaceholderId { get; set; }
    public string EmployeeCode { get; set; }
    public string ThumbnailPicture { get; set; }

    // Leave Type Details
    public Guid EmployeeLeaveMapId { get; set; }
    public Guid EmployeeLeaveTypeId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> LeaveTypeName { get; set; }
    public string LeaveTypeShortCode { get; set; }
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public LeavePayType PayType { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public bool IsSystemDefault { get; set; }
    public bool IsCountrySpecific { get; set; }
    public string CountryCodeISO2 { get; set; }

    // Financial Details
    public decimal DurationApplied { get; set; }
    public decimal DurationApproved { get; set; }

    /// <summary>
    /// No initializer, like the other collections in this type, so consumers must allow for null as
    /// well as an empty list.
    /// </summary>
    public List<AccrualUtilizationDetails> AccrualUtilizationDetails { get; set; }

    public EarningTypeInfo EarningType { get; set; }
    public EarningInfo EarningComponent { get; set; }
    public AmountCalculationRuleDto AmountCalculationRule { get; set; }
    public ProrateOptionsInfo ProrateOptions { get; set; }
    public ICollection<AccrualCalculationBreakupDto> AccrualCalculationBreakups { get; set; }

    // Employee Core Info
    public Dictionary<string, string> EmployeeName { get; set; }
    public GenderEnum Gender { get; set; }
    public string EmployeeEmail { get; set; }
    public IdNameDictObj Department { get; set; }
    public IdNameDictObj Designation { get; set; }
    public IdNameDictObj WorkLocation { get; set; }
    public NationalitObj Nationality { get; set; }
    public IdNameDictObj HRPartner { get; set; }
    public IdNameDictObj ReportingTo { get; set; }

    // Application Details
    public string ApplicationRemarks { get; set; }
    /// <summary>
    /// Non-nullable, so a source with no approval time can only be represented as default(DateTime)
    /// here, unlike the nullable ApprovedOn in the list projection.
    /// </summary>
    public DateTime ApprovedOn { get; set; }
    public ICollection<DocumentInfo> Attachments { get; set; }

    // Processing Status
    public ZENVELIX.TaskMgmtSvc.Common.ProcessingModeEnum ProcessingMode { get; set; }
    public LeavePaymentApplicationApprovalStatusEnum ApprovalStatus { get; set; }
    public LeavePaymentApplicationRecordSourceEnum RecordSource { get; set; }
    public PaymentSettlementStatusInCBEnum PaymentSettlementStatusInCB { get; set; }

    // Payment Calculation
    public decimal SubscriptionAmount { get; set; }
    public decimal TotalAmount { get; set; }
    public decimal PerDaySalaryRate { get; set; }
    /// <summary>
    /// Typed decimal here but int in LeaveEncashmentApplicationResponseDto, and absent from the
    /// list projection, so copying between them needs a conversion.
    /// </summary>
    public decimal PerDaySalaryBasedOn { get; set; }

    // Additional
    public string ApprovalRemarks { get; set; }
    public NewActorObj CreatedBy { get; set; }
    /// <summary>
    /// CreationTime and CreatedOn are independent properties with no link between them in this
    /// type; each holds whatever its mapper assigns.
    /// </summary>
    public DateTime CreationTime { get; set; }
    public Guid? CreatorId { get; set; }
}
