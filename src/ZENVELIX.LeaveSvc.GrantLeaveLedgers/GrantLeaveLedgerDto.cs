/*
 * Data shapes for a grant leave ledger and the requests that act on it. GrantLeaveLedgerDto holds
 * the ledger's identity, lifetime-leave fields, an application lock, a current-state summary and
 * its list of GrantCycleDto cycles. Most request types name a LedgerId and, for cycle-level
 * actions, a CycleId, plus amounts, dates, correlation ids and remarks; the timeline types shape a
 * date-ranged listing of rows. Nested objects and lists start as empty instances, so a new ledger
 * has a non-null lock and state, and coded values are plain ints with no checks.
 */
using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers;

public class GrantLeaveLedgerDto
{
    public Guid Id { get; set; }
    public Guid CompanyId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid EmployeeLeaveTypeId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> LeaveTypeName { get; set; } = new();
    public string LeaveCode { get; set; } = string.Empty;
    public int LeaveEntitlementType { get; set; }
    public int PayType { get; set; }
    public int GrantFrequencyPeriod { get; set; }
    /// <summary>
    /// HasAvailedLifetimeLeave and the two nullable fields after it are separate members; no rule
    /// here ties them, so the date and id may be null even when the flag is true.
    /// </summary>
    public bool HasAvailedLifetimeLeave { get; set; }
    public DateTime? LifetimeLeaveAvailedOn { get; set; }
    public Guid? LifetimeLeaveApplicationId { get; set; }
    public GrantActiveApplicationLockDto ActiveApplicationLock { get; set; } = new();
    public GrantLedgerCurrentStateDto CurrentState { get; set; } = new();
    public List<GrantCycleDto> GrantCycles { get; set; } = new();
}

public class GrantActiveApplicationLockDto
{
    /// <summary>
    /// Nothing in this class clears LockType, LockedByApplicationId or the dates when IsLocked is
    /// false, so readers check IsLocked first.
    /// </summary>
    public bool IsLocked { get; set; }
    public int? LockType { get; set; }
    public Guid? LockedByApplicationId { get; set; }
    public DateTime? LockedAt { get; set; }
    public DateTime? PlannedLeaveStartDate { get; set; }
    public DateTime? PlannedLeaveEndDate { get; set; }
    public List<Guid> LockCycleIds { get; set; } = new();
}

/// <summary>
/// Carries the identity fields of GrantLeaveLedgerDto plus EmployeeName, EmployeeCode and
/// CompanyName, which GrantJournalEntryDto holds but GrantLeaveLedgerDto does not.
/// </summary>
public class EnsureLedgerExistsRequestDto
{
    public Guid CompanyId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid EmployeeLeaveTypeId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> LeaveTypeName { get; set; } = new();
    public string LeaveCode { get; set; } = string.Empty;
    public int PayType { get; set; }
    public int GrantFrequencyPeriod { get; set; }
    public Dictionary<string, string> EmployeeName { get; set; } = new();
    public string EmployeeCode { get; set; } = string.Empty;
    public Dictionary<string, string> CompanyName { get; set; } = new();
}

/// <summary>
/// The caller supplies CycleId along with LedgerId; the other fields mirror the identity, period
/// and on-the-fly parts of GrantCycleDto, and SlabDefinitionSnapshot uses the same
/// GrantSlabDefinitionDto type as the cycle.
/// </summary>
public class EnsureCycleExistsRequestDto
{
    public Guid LedgerId { get; set; }
    public Guid CycleId { get; set; }
    public int CycleSequence { get; set; }
    public int PeriodType { get; set; }
    public DateTime CycleStart { get; set; }
    public DateTime CycleEnd { get; set; }
    public bool IsOnTheFlyCredit { get; set; }
    public Guid? OnTheFlyCreditedForApplicationId { get; set; }
    public Guid? QualifyingEventId { get; set; }
    public DateTime? QualifyingEventDate { get; set; }
    public List<GrantSlabDefinitionDto> SlabDefinitionSnapshot { get; set; } = new();
}

public class PostGrantCreditRequestDto
{
    public Guid LedgerId { get; set; }
    public Guid CycleId { get; set; }
    public DateTime CreditDate { get; set; }
    /// <summary>
    /// GrantedDays is decimal, so fractional grants such as 1.5 can be passed.
    /// </summary>
    public decimal GrantedDays { get; set; }
    public string? Remarks { get; set; }
}

public class PostApplicationDebitRequestDto
{
    public Guid LedgerId { get; set; }
    public Guid ApplicationId { get; set; }
    public Guid CycleId { get; set; }
    public DateTime LeaveStartDate { get; set; }
    public DateTime LeaveEndDate { get; set; }
    public int LockType { get; set; }
    public string CorrelationId { get; set; } = string.Empty;
    public string SegmentId { get; set; } = string.Empty;
    /// <summary>
    /// Days holds one entry per classified date and starts empty; nothing here requires those dates
    /// to fall between LeaveStartDate and LeaveEndDate.
    /// </summary>
    public List<GrantDayClassificationInputDto> Days { get; set; } = new();
}

public class GrantDayClassificationInputDto
{
    public DateTime Date { get; set; }
    public int DayType { get; set; }
    public bool IsConsideredAsLeave { get; set; }
    public Guid? HolidayId { get; set; }
    public Dictionary<string, string>? HolidayName { get; set; }
    public bool SandwichRecomputeRequired { get; set; }
    /// <summary>
    /// Both are nullable here, while the matching fields in JournalDayPaySlabDto are plain int, so
    /// a null input has no direct counterpart there.
    /// </summary>
    public int? SlabIndex { get; set; }
    public int? SalaryPercentPayable { get; set; }
}

/// <summary>
/// Names no cycle or entry id; its target is given only by LedgerId, ReversalType and
/// CorrelationId.
/// </summary>
public class PostReversalRequestDto
{
    public Guid LedgerId { get; set; }
    public int ReversalType { get; set; }
    public string CorrelationId { get; set; } = string.Empty;
}

public class PostOpeningBalanceRequestDto
{
    public Guid LedgerId { get; set; }
    public Guid CycleId { get; set; }
    public decimal Days { get; set; }
    public string? Remarks { get; set; }
}

public class PostAdjustmentRequestDto
{
    public Guid LedgerId { get; set; }
    public Guid CycleId { get; set; }
    /// <summary>
    /// Amount is a signed decimal with no range attribute, so -2 is as acceptable to this class as
    /// 2.
    /// </summary>
    public decimal Amount { get; set; }
    public int AdjustmentCategory { get; set; }
    public Guid ActorId { get; set; }
    public string? Remarks { get; set; }
}

public class PostLapseRequestDto
{
    public Guid LedgerId { get; set; }
    public Guid CycleId { get; set; }
    public DateTime LapseDate { get; set; }
    public string? Remarks { get; set; }
}

/// <summary>
/// Unlike the Post requests, neither this type nor RunLapseJobRequestDto below carries a LedgerId;
/// this one is keyed by LeaveTypeId and the lapse one only by a date.
/// </summary>
public class RunGrantCreditJobRequestDto
{
    public Guid LeaveTypeId { get; set; }
    public DateTime CycleStartDate { get; set; }
    public decimal GrantedDays { get; set; }
    public string? Remarks { get; set; }
}

public class RunLapseJobRequestDto
{
    public DateTime RunDate { get; set; }
    public string? Remarks { get; set; }
}

public class MarkLifetimeLeaveAvailedRequestDto
{
    public Guid LedgerId { get; set; }
    public Guid ApplicationId { get; set; }
}

/// <summary>
/// Finds its ledger through EmployeeId and LeaveTypeId instead of a LedgerId.
/// </summary>
public class UpdateApplicationLockTypeRequestDto
{
    public Guid EmployeeId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public Guid ApplicationId { get; set; }
    public int NewLockType { get; set; }
}

public class PostPolicyEndedRequestDto
{
    public Guid LedgerId { get; set; }
    public DateTime PolicyEndDate { get; set; }
    public string PolicyId { get; set; } = string.Empty;
    public string CorrelationId { get; set; } = string.Empty;
    public string? Remarks { get; set; }
}

public class PostPolicySuspendedRequestDto
{
    public Guid LedgerId { get; set; }
    public DateTime SuspensionDate { get; set; }
    public string PolicyId { get; set; } = string.Empty;
    public string SuspensionReason { get; set; } = string.Empty;
    public string CorrelationId { get; set; } = string.Empty;
    public string? Remarks { get; set; }
}

public class SealPerEmploymentAtSeparationRequestDto
{
    public Guid LedgerId { get; set; }
    public DateTime SeparationDate { get; set; }
    public string SeparationReason { get; set; } = string.Empty;
    public string CorrelationId { get; set; } = string.Empty;
}

/// <summary>
/// Points at one journal entry through OriginalLapseEntryId, whereas PostReversalRequestDto relies
/// on a CorrelationId.
/// </summary>
public class PostLapseReversalRequestDto
{
    public Guid LedgerId { get; set; }
    public Guid OriginalLapseEntryId { get; set; }
    public string? Remarks { get; set; }
}

public class PostEligibilityChangedRequestDto
{
    public Guid LedgerId { get; set; }
    public DateTime EligibilityChangeDate { get; set; }
    public string CorrelationId { get; set; } = string.Empty;
    public string? Remarks { get; set; }
}

/// <summary>
/// The current cycle id and dates are nullable, so the state can show no current cycle, while the
/// tracking objects still start as empty instances.
/// </summary>
public class GrantLedgerCurrentStateDto
{
    public Guid? CurrentCycleId { get; set; }
    public DateTime? CurrentCycleStart { get; set; }
    public DateTime? CurrentCycleEnd { get; set; }
    public GrantCycleOverallTrackingDto OverallTracking { get; set; } = new();
    public List<GrantCurrentStateSlabTrackingDto> SlabTracking { get; set; } = new();
    public GrantApplicationRestrictionTrackingDto ApplicationRestrictionTracking { get; set; } = new();
}

public class GrantCycleOverallTrackingDto
{
    public decimal GrantedDays { get; set; }
    public decimal ConsumedDays { get; set; }
    public decimal AvailableBalance { get; set; }
}

/// <summary>
/// Combines the definition fields of GrantSlabDefinitionDto with the consumption fields of
/// GrantSlabConsumptionSummaryDto, including its nullable TotalSlabCapacity, but carries no
/// LapsedDays.
/// </summary>
public class GrantCurrentStateSlabTrackingDto
{
    public int SlabIndex { get; set; }
    public int MinDays { get; set; }
    public int MaxDays { get; set; }
    public int SalaryPercentPayable { get; set; }
    public string PayInstruction { get; set; } = string.Empty;
    public decimal? TotalSlabCapacity { get; set; }
    public decimal GrantedDaysInSlab { get; set; }
    public decimal ConsumedDays { get; set; }
    public decimal AvailableDays { get; set; }
    public int SlabStatus { get; set; }
}

/// <summary>
/// Every filter is nullable, so an empty request sets no range, sort or inclusion choice of its
/// own.
/// </summary>
public class GrantLedgerTimelineRequestDto
{
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string? SortDirection { get; set; }
    public bool? IncludeNonBalanceDays { get; set; }
    public bool? IncludeRejectedDays { get; set; }
}

public class GrantLedgerTimelineDto
{
    public Guid LedgerId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public string LeaveCode { get; set; } = string.Empty;
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    /// <summary>
    /// SortDirection defaults to "asc", and RowKind in each row defaults to "journal", so objects
    /// built without setting them report those values.
    /// </summary>
    public string SortDirection { get; set; } = "asc";
    /// <summary>
    /// RowCount is set apart from Rows; nothing here keeps it equal to Rows.Count.
    /// </summary>
    public int RowCount { get; set; }
    public List<GrantLedgerTimelineRowDto> Rows { get; set; } = new();
}

public class GrantLedgerTimelineRowDto
{
    public Guid Id { get; set; }
    public DateTime Date { get; set; }
    public DateTime? PostingDate { get; set; }
    public Guid? CycleId { get; set; }
    public int TransactionType { get; set; }
    public string TransactionName { get; set; } = string.Empty;
    public decimal LeaveAdded { get; set; }
    public decimal LeaveUsed { get; set; }
    public decimal LeaveBalance { get; set; }
    public decimal Change { get; set; }
    public Guid? LeaveApplicationId { get; set; }
    public Guid? SourceJournalId { get; set; }
    public string? Remarks { get; set; }
    public string RowKind { get; set; } = "journal";
    public bool? CountedAsLeave { get; set; }
    public int? DayApprovalStatus { get; set; }
    public int? PostingDirection { get; set; }
}
