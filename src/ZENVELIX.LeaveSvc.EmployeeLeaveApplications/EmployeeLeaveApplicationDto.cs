/*
 * Describes one leave application in full for reading: employee identity and organization, leave
 * type classification, period and decimal durations, and approval state. It also carries
 * documents, visa and ticket requests, day- and hour-level breakdowns, accrual usage and rejoining
 * state. Audit fields come from ABP's FullAuditedEntityDto. Several nested types are pinned by
 * using-aliases to ZENVELIX.LeaveSvc.Common and ZENVELIX.Common.Objects.Shared.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Restrictions;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.LeaveGrantRequests;
using ZENVELIX.LeaveSvc.LeaveTypes;
using ZENVELIX.TaskMgmtSvc.Common;
using ZENVELIX.TaskMgmtSvc.TaskApprovals;
using AccrualUtilizationDetails = ZENVELIX.Common.Objects.Shared.AccrualUtilizationDetails;
using AnnualVacationKSADetailsObj = ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.AnnualVacationKSADetailsObj;
using ApplicationDetailsForDay = ZENVELIX.LeaveSvc.Common.ApplicationDetailsForDay;
using ApplicationDetailsForHour = ZENVELIX.LeaveSvc.Common.ApplicationDetailsForHour;
using CompensateWithProperty = ZENVELIX.LeaveSvc.Common.CompensateWithProperty;
using DocumentInfo = ZENVELIX.LeaveSvc.Common.DocumentInfo;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class EmployeeLeaveApplicationDto : FullAuditedEntityDto
{
    /// <summary>
    /// The non-generic FullAuditedEntityDto base has no key property, so the Id is declared here.
    /// </summary>
    public Guid Id { get; set; }
    public Guid CompanyId { get; set; }
    public Guid EmployeeLeaveMapId { get; set; }
    public Guid EmployeeLeaveTypeId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid EmployeePlaceholderId { get; set; }

    public string ThumbnailPicture { get; set; }
    public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }
    public string EmployeeCode { get; set; }

    /// <summary>
    /// Organization units, the HR partner and the reporting line are IdNameDictObj values here.
    /// LeaveEmployeeDto holds HRPartner and ReportingTo as bare Guids instead.
    /// </summary>
    public IdNameDictObj WorkLocation { get; set; }
    public IdNameDictObj Department { get; set; }
    public IdNameDictObj Designation { get; set; }
    public string EmployeeEmail { get; set; }
    public GenderEnum Gender { get; set; }
    public ZENVELIX.Common.Objects.Shared.NationalitObj Nationality { get; set; }
    public IdNameDictObj HRPartner { get; set; }
    public IdNameDictObj ReportingTo { get; set; }


    public bool IsSystemDefault { get; set; }
    public bool IsCountrySpecific { get; set; }
    public string CountryCodeISO2 { get; set; }

    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> LeaveTypeName { get; set; }
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public LeavePayType PayType { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public string LeaveTypeShortCode { get; set; }
    public DateValidity LeavePeriod { get; set; }
    /// <summary>
    /// Durations are decimal here, while ELAListProjectionDto holds the same two values as float.
    /// </summary>
    public decimal DurationApplied { get; set; }
    public decimal DurationApproved { get; set; }
    public DatePeriodWithDays AdvancePayPeriod { get; set; }
    public string Reason { get; set; }
    public EmployeeBasicReference Approver { get; set; }
    public string ApproverRemarks { get; set; }
    public LeaveApplicationApprovalStatusEnum ApprovalStatus { get; set; }
    public ICollection<DocumentInfo> Documents { get; set; }
    public DateTime AppliedOn { get; set; }
    public DateTime ApprovedOn { get; set; }
    public DateTime? RejoiningDate { get; set; }
    /// <summary>
    /// Reads use VisaRequestDto and TicketRequestDto, while UpdateEmployeeLeaveApplicationDto
    /// accepts CreateVisaRequestDto and CreateTicketRequestDto.
    /// </summary>
    public VisaRequestDto VisaRequest { get; set; }
    public TicketRequestDto TicketRequest { get; set; }
    public AnnualVacationKSADetailsObj AnnualVacationKSADetails { get; set; }

    public bool IsEditable { get; set; }
    public ICollection<ApplicationDetailsForDay> ApplicationDetailsForDays { get; set; }
    public ICollection<ApplicationDetailsForHour> ApplicationDetailsForHours { get; set; }
    public ICollection<CompensateWithProperty> CompensateWith { get; set; }
    public bool IsTrackUseByAccrualPeriod { get; set; }
    public ICollection<AccrualUtilizationDetails> AccrualUtilizationDetails { get; set; }
    public Guid? AccrualLedgerId { get; set; }
    public Guid? AccrualLedgerJournalId { get; set; }


    /// <summary>
    /// Rejoining is spread over several properties: whether confirmation is required, whether the
    /// employee has rejoined, a status, and three nullable dates. The dates are RejoiningDate above
    /// and RejoinigAsPerAttendance and RejoinedOn below.
    /// </summary>
    public bool IsRejoinConfRequired { get; set; }
    public bool IsRejoined { get; set; }
    public LeaveApplicationRejoiningStatusEnum RejoiningStatus { get; set; }

    public DateTime? RejoinigAsPerAttendance { get; set; }
    public DateTime? RejoinedOn { get; set; }
    public ELACreatedByObj CreatedBy { get; set; }
    public ProcessingModeEnum ProcessingMode { get; set; }

    public LeaveRecordSourceEnum RecordSource { get; set; }
}
