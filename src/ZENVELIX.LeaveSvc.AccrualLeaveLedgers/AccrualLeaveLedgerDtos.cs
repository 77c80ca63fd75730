/*
 * Carries leave-application data to and from the leave-ledger posting code. It covers a preview
 * result that reports balance sufficiency, a debit request with optional per-day detail, two
 * reversal requests that find the original debit in different ways, and an approval-status update.
 * None of the types has logic, so the property defaults decide what an omitted field means.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Leave;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

/// <summary>
/// Leave application leave-ledger debit preview.
/// </summary>
public sealed class LeaveApplicationLedgerPreviewDto
{
    /// <summary>
    /// Each value in the preview is set by whoever builds it, and nothing here checks that the
    /// projected balance, shortfall and sufficiency flag agree with one another.
    /// </summary>
    public Guid LedgerId { get; set; }
    public decimal AvailableBalance { get; set; }
    public decimal ProjectedBalance { get; set; }
    public decimal PostedLeaveUnits { get; set; }
    public decimal ShortfallUnits { get; set; }
    /// <summary>
    /// Sufficiency and the exceed-balance permission are separate flags, so the preview can report
    /// an insufficient balance together with permission to exceed it.
    /// </summary>
    public bool IsBalanceSufficient { get; set; }
    public bool IsExceedBalanceAllowed { get; set; }
}

/// <summary>
/// DTO for posting a leave application debit entry to the leave transaction ledger.
/// </summary>
public sealed class PostLeaveApplicationDebitRequestDto
{
    public Guid CompanyId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid EmployeeLeaveMapId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public Guid LeaveApplicationId { get; set; }
    public string LeaveCode { get; set; } = string.Empty;
    /// <summary>
    /// The namespace-qualified name makes this bind to the MultiLingualText under
    /// Common.AccrualLeaveLedger and not to a same-named type from the imported namespaces.
    /// </summary>
    public Common.AccrualLeaveLedger.MultiLingualText LeaveTypeName { get; set; }
    public DateTime LeaveStartDate { get; set; }
    public DateTime LeaveEndDate { get; set; }
    public DateTime TransactionEventDate { get; set; }
    public LeaveApplicationDateClassificationEnum DateClassification { get; set; }
    public DaySessionProperty DaySession { get; set; }
    /// <summary>
    /// Units are decimal so fractional amounts survive. Requested, posted and sandwich-affected
    /// units are carried side by side, and nothing here reconciles them.
    /// </summary>
    public decimal RequestedLeaveUnits { get; set; }
    public decimal PostedLeaveUnits { get; set; }
    public decimal SandwichAffectedUnits { get; set; }
    public decimal BalanceBeforePosting { get; set; }
    public decimal BalanceAfterPosting { get; set; }
    public bool IsExceedBalanceAllowed { get; set; }
    /// <summary>
    /// Nullable, so an absent limit stays null and is never confused with a configured limit of
    /// zero.
    /// </summary>
    public decimal? ConfiguredNegativeLimit { get; set; }
    public decimal ShortfallUnits { get; set; }
    /// <summary>
    /// An omitted unit posts in days. The defaults below likewise give an Approved status at
    /// posting, a FullDay session and application version 1 when the caller sends nothing.
    /// </summary>
    public LeaveUnit PostingUnit { get; set; } = LeaveUnit.Day;
    public LeaveApplicationApprovalStatusEnum ApplicationApprovalStatusAtPosting { get; set; } = LeaveApplicationApprovalStatusEnum.Approved;
    public DaySessionTypeEnum DaySessionType { get; set; } = DaySessionTypeEnum.FullDay;
    public Guid? ApprovalTaskId { get; set; }
    /// <summary>
    /// This is the only string in the request with a nullable annotation. The other strings have no
    /// initializer and can also be null at run time.
    /// </summary>
    public string? WorkflowInstanceId { get; set; }
    public int ApplicationVersion { get; set; } = 1;
    public string Remarks { get; set; }
    /// <summary>
    /// Defaults to an empty array, so a request without per-day detail iterates zero days instead
    /// of meeting null, unless a caller assigns null explicitly.
    /// </summary>
    public IReadOnlyList<LeaveApplicationDayPostingRequestDto> Days { get; set; } = Array.Empty<LeaveApplicationDayPostingRequestDto>();
}

/// <summary>
/// Per-day posting input for leave application ledger debit.
/// </summary>
public sealed class LeaveApplicationDayPostingRequestDto
{
    public DateTime Date { get; set; }
    /// <summary>
    /// Carried as given; nothing here checks that the sequence follows the order of Date.
    /// </summary>
    public int DaySequence { get; set; }
    public LeaveCalendarDateTypeEnum CalendarDateType { get; set; }
    public bool IsWeekend { get; set; }
    public bool IsHoliday { get; set; }
    /// <summary>
    /// Weekend, holiday and holiday-on-weekend are three independent flags, so the combined case is
    /// stated by the caller rather than worked out from the other two.
    /// </summary>
    public bool IsHolidayOnWeekend { get; set; }
    public Guid? HolidayId { get; set; }
    public Common.AccrualLeaveLedger.MultiLingualText HolidayName { get; set; }
    public bool IsRequestedByEmployee { get; set; }
    public bool IsSandwichEvaluated { get; set; }
    /// <summary>
    /// Evaluated, derived and counted-by-sandwich-policy are separate booleans next to the reason
    /// and decision enums, so each has to be set explicitly.
    /// </summary>
    public bool IsSandwichDerived { get; set; }
    public SandwichImpactReasonEnum SandwichReason { get; set; }
    public SandwichCountingDecisionEnum SandwichCountingDecision { get; set; }
    public bool CountedBySandwichPolicy { get; set; }
    /// <summary>
    /// Defaults to true, so a day shows in the ledger timeline unless the caller turns it off.
    /// </summary>
    public bool IsVisibleInLedgerTimeline { get; set; } = true;
    public Guid? RestrictionNodeId { get; set; }
    public bool CountedAsLeave { get; set; }
    /// <summary>
    /// Requested and counted units are kept per day so the two can differ. An example is a day that
    /// is in range but not counted.
    /// </summary>
    public decimal UnitsRequested { get; set; }
    public decimal UnitsCounted { get; set; }
}

/// <summary>
/// DTO for posting a leave application reversal entry (transaction-based leave application cancellation).
/// </summary>
public sealed class PostLeaveApplicationReversalRequestDto
{
    public Guid CompanyId { get; set; }
    public Guid EmployeeId { get; set; }
    /// <summary>
    /// This reversal finds the original debit through the ledger id and the original journal id,
    /// besides the application id.
    /// </summary>
    public Guid LedgerId { get; set; }
    public Guid LeaveApplicationId { get; set; }
    public Guid OriginalJournalId { get; set; }
    public AccrualLeaveLedgerTransactionType ReversalTransactionType { get; set; }
    public LeaveApplicationReversalScopeEnum ReversalScope { get; set; } = LeaveApplicationReversalScopeEnum.FullApp;
    /// <summary>
    /// Unlike the debit request, this status has no initializer, so when omitted it takes the
    /// enum's zero-valued member.
    /// </summary>
    public LeaveApplicationApprovalStatusEnum ApplicationApprovalStatusAtPosting { get; set; }
    public LeaveApplicationLedgerReversalReasonEnum ReversalReason { get; set; }
    public DateTime ReversalEventDate { get; set; }
    /// <summary>
    /// Defaults to 1. The by-application-id variant has no version field at all.
    /// </summary>
    public int ApplicationVersion { get; set; } = 1;
    public string WorkflowActionId { get; set; }
    public ActionByEntity WorkflowActionBy { get; set; }
    public string Remarks { get; set; }
}

/// <summary>
/// Reversal DTO that identifies the original debit by <c>LeaveApplicationId</c>
/// rather than by ledger or journal id.
/// </summary>
public sealed class PostLeaveApplicationReversalByAppIdRequestDto
{
    public Guid CompanyId { get; set; }
    public Guid EmployeeId { get; set; }
    /// <summary>
    /// Only the company, employee and application ids are given here to locate the debit; no ledger
    /// or journal id is carried.
    /// </summary>
    public Guid LeaveApplicationId { get; set; }
    public AccrualLeaveLedgerTransactionType ReversalTransactionType { get; set; }
    /// <summary>
    /// ReversalScope defaults to a full-application reversal when the caller omits it.
    /// </summary>
    public LeaveApplicationReversalScopeEnum ReversalScope { get; set; } = LeaveApplicationReversalScopeEnum.FullApp;
    public LeaveApplicationApprovalStatusEnum ApplicationApprovalStatusAtPosting { get; set; }
    public LeaveApplicationLedgerReversalReasonEnum ReversalReason { get; set; }
    public DateTime ReversalEventDate { get; set; }
    public string WorkflowActionId { get; set; }
    public ActionByEntity WorkflowActionBy { get; set; }
    public string Remarks { get; set; }
}

/// <summary>
/// DTO for updating the ApprovalStatus field of the original LeaveApplication LTL entry.
/// </summary>
public sealed class UpdateLeaveApplicationApprovalStatusRequestDto
{
    public Guid CompanyId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid LedgerId { get; set; }
    public Guid LeaveApplicationId { get; set; }
    public LeaveApplicationApprovalStatusEnum NewApprovalStatus { get; set; }
    /// <summary>
    /// The lock type is free text that starts as "Approved" whatever NewApprovalStatus says, so a
    /// caller that changes only the status still sends "Approved" here.
    /// </summary>
    public string NewLockType { get; set; } = "Approved";
}
