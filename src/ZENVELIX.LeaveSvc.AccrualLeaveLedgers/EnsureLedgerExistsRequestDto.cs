/*
 * Request and response contracts for the ledger's write operations: creating a ledger, posting
 * accrual credits, annual resets, carry-forward expiry and policy transitions. Ledger creation
 * takes an EnsureLedgerExistsRequestDto that embeds the slab settings in ActiveSlabInfoDto and the
 * first cycle in InitialResetCycleDto, and is answered by AccrualLedgerCreatedResponseDto. A
 * policy transition reuses those same slab and cycle types for the target slab, adding service
 * duration and optional carry-over settings. Requests carry quantities as decimals, while every
 * response returns them as strings.
 */
using System;
using System.Collections.Generic;
using FluentValidation;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

// Slab DTO
public class ActiveSlabInfoDto
{
    /// <summary>
    /// Identifies the slab as text rather than a Guid; the validator requires it to be non-empty
    /// when ActiveSlabInfo is present.
    /// </summary>
    public string SlabId { get; set; } = string.Empty;
    public Dictionary<string, string> SlabName { get; set; } = new();
    public int SlabSequence { get; set; }
    public DateTime SlabStartDate { get; set; }
    public DateTime SlabEndDate { get; set; }
    public decimal MonthlyAccrualQuantity { get; set; }
    /// <summary>
    /// Holds an AccrualTypeEnum value as int, Monthly unless set; ProrateAccrual below follows the
    /// same pattern with NoProration.
    /// </summary>
    public int AccrualFrequency { get; set; } = (int)AccrualTypeEnum.Monthly;
    public int AccrualOnDay { get; set; }
    public int? AccrualAnchorMonth { get; set; }
    public int ProrateAccrual { get; set; } = (int)ProrateAccrualEnum.NoProration;
    /// <summary>
    /// Null means no value is supplied; the validator does not check this field.
    /// </summary>
    public decimal? MaximumBalance { get; set; }
    public bool IsResetAllowed { get; set; }
    public bool IsCarryForwardAllowed { get; set; }
    public int CarryForwardType { get; set; }
    public decimal? CarryForwardLimit { get; set; }
    public int? CarryForwardExpiresIn { get; set; }
    public int? CarryForwardExpirePeriod { get; set; }
    public DateTime? FirstAccrualPeriodStart { get; set; }
}

// First Cycle DTO
public class InitialResetCycleDto
{
    public string CycleId { get; set; } = string.Empty;
    /// <summary>
    /// Starts at 1, so a first cycle built without setting it is numbered 1.
    /// </summary>
    public int CycleSequence { get; set; } = 1;
    public DateTime CycleStartDate { get; set; }
    public DateTime CycleEndDate { get; set; }
    public DateTime NextCycleStartDate { get; set; }
}

// Request DTO
public class EnsureLedgerExistsRequestDto
{
    public Guid? TenantId { get; set; }
    public Guid CompanyId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid EmployeeLeaveMapId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public string LeaveCode { get; set; } = string.Empty;
    public Dictionary<string, string> LeaveTypeName { get; set; } = new();
    public int PayType { get; set; }
    /// <summary>
    /// Both default to 1 as bare ints; no enum is tied to them in this type.
    /// </summary>
    public int LeaveEntitlementType { get; set; } = 1;
    public int UnitOfLeave { get; set; } = 1;
    public bool IsCountrySpecific { get; set; }
    public string CountryCode { get; set; } = string.Empty;
    public Dictionary<string, string> EmployeeName { get; set; } = new();
    public string EmployeeCode { get; set; } = string.Empty;
    public Dictionary<string, string> CompanyName { get; set; } = new();
    /// <summary>
    /// No initializer, so these two are null until assigned; EnsureLedgerExistsRequestDtoValidator
    /// rejects a request where either is null.
    /// </summary>
    public ActiveSlabInfoDto ActiveSlabInfo { get; set; }
    public InitialResetCycleDto InitialResetCycle { get; set; }
    /// <summary>
    /// Optional; null means the caller supplied no opening balance with the creation request.
    /// </summary>
    public decimal? ConfiguredOpeningBalance { get; set; }
}

// Response DTO
public class AccrualLedgerCreatedResponseDto
{
    public Guid LedgerId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public string LeaveCode { get; set; } = string.Empty;
    public string ActiveSlabId { get; set; } = string.Empty;
    public DateTime CreatedAt { get; set; }
    public bool WasAlreadyExisting { get; set; }
}
public class AccrualPeriodRangeDto
{
    public DateTime PeriodStartDate { get; set; }
    public DateTime PeriodEndDate { get; set; }
}

public class PostAccrualCreditRequestDto
{
    public Guid LedgerId { get; set; }
    public string AccrualRunId { get; set; } = string.Empty;
    public int PolicySequence { get; set; }
    public string EntitlementPolicyId { get; set; } = string.Empty;
    /// <summary>
    /// Defaults to 1; ProrationMode below defaults to the text "DoNotProrate" rather than an enum
    /// value like ActiveSlabInfoDto.ProrateAccrual.
    /// </summary>
    public int AddedTo { get; set; } = 1;
    public decimal MonthlyAccrualQuantity { get; set; }
    public string ProrationMode { get; set; } = "DoNotProrate";
    public decimal? MaximumBalance { get; set; }
    /// <summary>
    /// EarningPeriod and AccrualPeriod are two separate ranges, each required; they start as null!
    /// and must be assigned before use.
    /// </summary>
    public AccrualPeriodRangeDto EarningPeriod { get; set; } = null!;
    public AccrualPeriodRangeDto AccrualPeriod { get; set; } = null!;
}

public class PostAccrualCreditResponseDto
{
    public Guid JournalEntryId { get; set; }
    public string TransactionName { get; set; } = string.Empty;
    public int TransactionType { get; set; }
    public string LeaveAdded { get; set; } = string.Empty;
    public string NewAvailableBalance { get; set; } = string.Empty;
    public bool IsProrated { get; set; }
    public string SuppressedQuantity { get; set; } = string.Empty;
    public bool IsSkipped { get; set; }
    public bool WasIdempotentReplay { get; set; }
}
public class PostResetRequestDto
{
    public Guid LedgerId { get; set; }
    public string CurrentCycleId { get; set; } = string.Empty;
    public string NextCycleId { get; set; } = string.Empty;
    public DateTime CycleEndDate { get; set; }
    public DateTime NextCycleStartDate { get; set; }
    public string? Remarks { get; set; }
}

public class PostResetResponseDto
{
    public Guid ResetJournalEntryId { get; set; }
    /// <summary>
    /// Nullable, unlike ResetJournalEntryId: a reset response may carry no carry-forward or lapse
    /// journal entry.
    /// </summary>
    public Guid? CarryForwardJournalEntryId { get; set; }
    public Guid? LapseJournalEntryId { get; set; }
    public string CarriedForwardQuantity { get; set; } = string.Empty;
    public string LapsedQuantity { get; set; } = string.Empty;
    public string NewAvailableBalance { get; set; } = string.Empty;
    /// <summary>
    /// CarryForwardExpiryDate is nullable while CycleEndDate is always set.
    /// </summary>
    public DateTime CycleEndDate { get; set; }
    public DateTime? CarryForwardExpiryDate { get; set; }
}

public class PostCarryForwardExpiryRequestDto
{
    public Guid LedgerId { get; set; }
    public DateTime ExpiryDate { get; set; }
    /// <summary>
    /// Optional link to the carry-forward journal entry that this expiry relates to.
    /// </summary>
    public Guid? OriginalCarryForwardJournalId { get; set; }
    public string? Remarks { get; set; }
}

public class PostCarryForwardExpiryResponseDto
{
    public Guid JournalEntryId { get; set; }
    public string ExpiredQuantity { get; set; } = string.Empty;
    public string ConsumedBeforeExpiry { get; set; } = string.Empty;
    public string NewAvailableBalance { get; set; } = string.Empty;
}

// For complete employee service duration breakdown
public class EmployeeServiceDurationDto
{
    public int TotalYears { get; set; }
    public int TotalMonths { get; set; }
    public int TotalDays { get; set; }
}

// For carry over configuration from both ledger and new slab
public class CarryOverConfigDto
{
    /// <summary>
    /// Enabled by default; UnitOrPercentage and ConfiguredValue are both optional.
    /// </summary>
    public bool IsEnabled { get; set; } = true;
    public string? UnitOrPercentage { get; set; }
    public decimal? ConfiguredValue { get; set; }
}

// Request DTO
public class PostPolicyTransitionRequestDto
{
    public Guid LedgerId { get; set; }
    public string FromEntitlementPolicyId { get; set; } = string.Empty;
    public string ToEntitlementPolicyId { get; set; } = string.Empty;
    /// <summary>
    /// Text reason with a default, so callers that omit it still send "ServiceTenureSlabChange".
    /// </summary>
    public string TransitionReason { get; set; } = "ServiceTenureSlabChange";
    public DateTime TransitionDate { get; set; }
    public int FromPolicySequence { get; set; }
    public int ToPolicySequence { get; set; }

    // Complete employee service duration, computed by the service layer
    public EmployeeServiceDurationDto EmployeeServiceDuration { get; set; } = null!;

    // Complete new slab information
    public ActiveSlabInfoDto ToSlabInfo { get; set; } = null!;
    /// <summary>
    /// The transition's new cycle reuses InitialResetCycleDto, so its CycleSequence also defaults
    /// to 1 unless set.
    /// </summary>
    public InitialResetCycleDto NewCycle { get; set; } = null!;

    // Carry over config can come from both from-slab ledger config and to-slab config
    public CarryOverConfigDto? CarryOverConfig { get; set; }

    public string? Remarks { get; set; }
}

// Response DTO
public class PostPolicyTransitionResponseDto
{
    public Guid PolicyEndedJournalEntryId { get; set; }
    /// <summary>
    /// PolicyEndedJournalEntryId and PolicyStartedJournalEntryId are plain Guids, while the carried
    /// and lapsed entry ids are nullable.
    /// </summary>
    public Guid? TransitionCarriedJournalEntryId { get; set; }
    public Guid? TransitionLapsedJournalEntryId { get; set; }
    public Guid PolicyStartedJournalEntryId { get; set; }
    public string CarriedQuantity { get; set; } = string.Empty;
    public string LapsedQuantity { get; set; } = string.Empty;
    public string NewAvailableBalance { get; set; } = string.Empty;
    public string NewActiveSlabId { get; set; } = string.Empty;
    public string NewMonthlyAccrualQuantity { get; set; } = string.Empty;
    public string CorrelationId { get; set; } = string.Empty;
}
