/*
 * Defines the row shape for listing leave payment applications, the paged request that filters
 * that list, and a response that carries only an id. The request inherits paging and sorting from
 * ABP's PagedAndSortedResultRequestDto. Each added filter is nullable or a collection, so it can
 * be left unset.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.LeavePaymentApplications;

/// <summary>
/// EntityDto&lt;Guid&gt; supplies the Id property, so the row identifier is not declared below.
/// </summary>
public class LeavePaymentApplicationListProjectionDto : EntityDto<System.Guid>
{
    public Guid EmployeeId { get; set; }
    public Guid EmployeePlaceholderId { get; set; }
    public Dictionary<string, string> EmployeeName { get; set; }
    public string EmployeeCode { get; set; }
    public string ThumbnailPicture { get; set; }

    public Guid EmployeeLeaveMapId { get; set; }
    public Guid EmployeeLeaveTypeId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> LeaveTypeName { get; set; }
    public string LeaveTypeShortCode { get; set; }
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public LeavePayType PayType { get; set; }

    public DateTime ApplicationDate { get; set; }
    /// <summary>
    /// Nullable here, unlike in the details DTO, so a row can carry null instead of
    /// default(DateTime).
    /// </summary>
    public DateTime? ApprovedOn { get; set; }

    public decimal DurationApplied { get; set; }
    public decimal DurationApproved { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }

    public LeavePaymentApplicationRecordSourceEnum RecordSource { get; set; }
    public LeavePaymentTypeEnum PaymentType { get; set; }
    public string ApplicationRemarks { get; set; }

    public decimal TotalAmount { get; set; }
    public decimal PerDaySalaryRate { get; set; }
    public string CountryCodeISO2 { get; set; }

    public LeavePaymentApplicationApprovalStatusEnum ApprovalStatus { get; set; }
    public PaymentSettlementStatusInCBEnum PaymentSettlementStatusInCB { get; set; }
    public string ApprovalRemarks { get; set; }
    public bool IsPaid { get; set; }
    public bool IsEditable { get; set; }
    public bool IsLocked { get; set; }

    /// <summary>
    /// Non-nullable, whereas the encashment response DTO makes the balances nullable, so a null
    /// source value must be given a number before it fits here.
    /// </summary>
    public decimal LeaveBalanceBefore { get; set; }
    public decimal LeaveBalanceAfter { get; set; }
}

public class LeavePaymentApplicationListRequestDto : PagedAndSortedResultRequestDto
{
    public string Filter { get; set; }
    public string LanguageKey { get; set; }
    public Guid? EmployeeId { get; set; }
    public Guid? LeaveTypeId { get; set; }
    public Guid? EmployeeLeaveTypeId { get; set; }
    /// <summary>
    /// A collection alongside the single EmployeeId filter; it has no initializer, so it is null
    /// when not sent.
    /// </summary>
    public ICollection<Guid> EmployeePlaceholderIds { get; set; }
    public LeavePaymentApplicationApprovalStatusEnum? ApprovalStatus { get; set; }
    public PaymentSettlementStatusInCBEnum? PaymentSettlementStatusInCB { get; set; }
    public LeavePaymentTypeEnum? PaymentType { get; set; }
    public LeaveUnit? UnitOfLeave { get; set; }
    public bool? IsPaid { get; set; }
    /// <summary>
    /// Two independent nullable bounds, so either may be sent without the other.
    /// </summary>
    public DateTime? ApplicationDateFrom { get; set; }
    public DateTime? ApplicationDateTo { get; set; }
}

public class LeavePaymentResponseDto
{
    public Guid Id { get; set; }
}
