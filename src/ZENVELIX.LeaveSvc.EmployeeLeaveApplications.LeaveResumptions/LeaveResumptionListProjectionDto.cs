/*
 * Lighter row shape for listing leave resumptions. Its Id comes from ABP's EntityDto<Guid> base.
 * Compared with LeaveResumptionDto, it drops the tenant, the resumer, the general leave type id,
 * resumption approval time, the rejoin difference and the settlement-status enums, and it keeps a
 * single AppliedOn.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;

public class LeaveResumptionListProjectionDto: EntityDto<Guid>
{
    public ELACreatedByObj CreatedBy { get; set; }
    public Guid CompanyId { get; set; }
    public Guid LeaveApplicationId { get; set; }
    public Dictionary<string, string> CompanyName { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid EmployeePlaceholderId { get; set; }
    public string ThumbnailPicture { get; set; }
    public string EmployeeCode { get; set; }
    public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }
    public IdNameDictObj Department { get; set; }
    public IdNameDictObj Designation { get; set; }
    public string EmployeeEmail { get; set; }
    public GenderEnum Gender { get; set; }
    public NationalitObj Nationality { get; set; }
    public IdNameDictObj HRPartner { get; set; }
    public IdNameDictObj ReportingTo { get; set; }

    public Guid EmployeeLeaveMapId { get; set; }
    public Guid EmployeeLeaveTypeId { get; set; }
    /// <summary>
    /// The same field is called LeaveTypeName in LeaveResumptionDto, so name-based mapping will not
    /// pair the two.
    /// </summary>
    public Dictionary<string, string> EmployeeLeaveTypeName { get; set; }
    public bool IsSystemDefault { get; set; }
    public bool IsCountrySpecific { get; set; }
    public string CountryCodeISO2 { get; set; }
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public LeavePayType PayType { get; set; }

    public DateTime AppliedOn { get; set; }
    /// <summary>
    /// Nullable here, while the create input's ApprovedOn is not. Copying from the create shape
    /// therefore never yields null, only DateTime.MinValue when that value was unset.
    /// </summary>
    public DateTime? ApprovedOn { get; set; }
    public DateTime? RejoiningDate { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public DateValidity LeavePeriod { get; set; }
    public double DurationApplied { get; set; }
    public double DurationApproved { get; set; }
    public string Reason { get; set; }

    public bool IsRejoinConfRequired { get; set; }
    public DateTime? RejoinigAsPerAttendance { get; set; }
    public DateTime? RejoinedOn { get; set; }
    public AdvanceSalaryAndTravelsDetailsObj SalaryAndTravelRequests { get; set; }
    public bool IsRejoined { get; set; }
    public EarlyResumptionSettlmentObj EarlyResumptionSettlement { get; set; }
    public LateResumptionSettlementObj LateResumptionSettlement { get; set; }

    public LeaveResumptionRejoiningStatusEnum RejoiningStatus { get; set; }
    public LeaveResumptionProcessingModeEnum ProcessingMode { get; set; }
    public LeaveResumptionApprovalStatusEnum ApprovalStatus { get; set; }
    /// <summary>
    /// Uses the name RecordSourceEnum, matching the create input rather than LeaveResumptionDto.
    /// </summary>
    public LeaveRecordSourceEnum RecordSourceEnum { get; set; }
    public bool IsEditable { get; set; }
    public bool IsLocked { get; set; }
}
