/*
 * Data shapes for one grant cycle and its parts: pro-rating details, a slab definition snapshot,
 * per-slab consumption summaries and application restriction counts, plus a separate ledger
 * integrity report. GrantCycleDto nests the other cycle types, and its lists and restriction
 * tracking object start as empty instances, so a newly built cycle has non-null collections.
 * Status, type and rounding values are plain ints with no range checks, so any int is accepted.
 */
using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers;

public class GrantCycleDto
{
    public Guid CycleId { get; set; }
    public int CycleSequence { get; set; }
    public int PeriodType { get; set; }
    public DateTime CycleStart { get; set; }
    public DateTime CycleEnd { get; set; }
    public decimal GrantedDays { get; set; }
    public Guid? GrantCreditLedgerId { get; set; }
    public int CycleStatus { get; set; }
    public bool IsOnTheFlyCredit { get; set; }
    public DateTime? OnTheFlyCreditedAt { get; set; }
    public Guid? OnTheFlyCreditedForApplicationId { get; set; }
    /// <summary>
    /// ProRatingInfo is nullable and stays null until set, unlike the three members below, which
    /// start as empty instances.
    /// </summary>
    public GrantProRatingInfoDto? ProRatingInfo { get; set; }
    public Guid? QualifyingEventId { get; set; }
    public DateTime? QualifyingEventDate { get; set; }
    public Guid? LapseLedgerId { get; set; }
    public List<GrantSlabDefinitionDto> SlabDefinitionSnapshot { get; set; } = new();
    public List<GrantSlabConsumptionSummaryDto> SlabConsumptionSummary { get; set; } = new();
    public GrantApplicationRestrictionTrackingDto ApplicationRestrictionTracking { get; set; } = new();
}

public class GrantProRatingInfoDto
{
    public bool IsProRated { get; set; }
    public int FullEntitlementDays { get; set; }
    public int ProRatedDays { get; set; }
    /// <summary>
    /// RawProRatedDays is decimal while FullEntitlementDays and ProRatedDays are int, so this value
    /// can hold a fraction such as 7.5 that the int fields cannot.
    /// </summary>
    public decimal RawProRatedDays { get; set; }
    public DateTime ProRatingEffectiveDate { get; set; }
    public int CycleTotalCalendarDays { get; set; }
    public int CycleRemainingCalendarDays { get; set; }
    public int RoundingRuleApplied { get; set; }
    public decimal RoundingUnit { get; set; }
    public bool MinimumThresholdApplied { get; set; }
}

public class GrantSlabDefinitionDto
{
    public int SlabIndex { get; set; }
    public int MinDays { get; set; }
    public int MaxDays { get; set; }
    public string PayInstruction { get; set; } = string.Empty;
    public int SalaryPercentPayable { get; set; }
}

public class GrantSlabConsumptionSummaryDto
{
    public int SlabIndex { get; set; }
    /// <summary>
    /// TotalSlabCapacity here and LapsedDays below are nullable, so null stays distinct from zero;
    /// the other quantity fields default to 0.
    /// </summary>
    public decimal? TotalSlabCapacity { get; set; }
    public decimal GrantedDaysInSlab { get; set; }
    public decimal ConsumedDays { get; set; }
    public decimal AvailableDays { get; set; }
    public decimal? LapsedDays { get; set; }
    public int SlabStatus { get; set; }
}

public class GrantApplicationRestrictionTrackingDto
{
    public DateTime? LastApplicationEndDate { get; set; }
    public int TotalApplicationsThisCycle { get; set; }
}

/// <summary>
/// IsValid and Violations are independent members, and nothing in this class keeps them consistent,
/// so whoever fills the report sets both.
/// </summary>
public class GrantIntegrityReportDto
{
    public Guid LedgerId { get; set; }
    public bool IsValid { get; set; }
    public decimal LedgerGrantedDays { get; set; }
    public decimal LedgerConsumedDays { get; set; }
    public decimal LedgerAvailableBalance { get; set; }
    public decimal JournalRunningBalance { get; set; }
    public DateTime CheckedAt { get; set; }
    public List<string> Violations { get; set; } = new();
}
