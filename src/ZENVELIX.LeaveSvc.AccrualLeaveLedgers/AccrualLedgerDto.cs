/*
 * Read model for one accrual ledger: its identity keys, employee and company display data, status
 * flags, and four nested views of balance state, active slab, active reset cycle and an optional
 * upcoming policy transition. Quantities are carried as strings throughout, while the request
 * types that post to a ledger use decimals. The three required nested views start as null! rather
 * than with an instance, so whoever builds the DTO has to assign each one or callers will see
 * null.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

public class AccrualLedgerDto
{
    public Guid Id { get; set; }
    public Guid CompanyId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid LeaveTypeId { get; set; }

    public Dictionary<string, string> EmployeeName { get; set; } = new();
    public string EmployeeCode { get; set; } = string.Empty;
    public Dictionary<string, string> CompanyName { get; set; } = new();
    public string LeaveCode { get; set; } = string.Empty;

    public bool IsActive { get; set; }
    public bool IsRebuildInProgress { get; set; }
    public DateTime? LastPostingDate { get; set; }

    public AccrualCurrentBalanceStateDto CurrentBalanceState { get; set; } = null!;
    public AccrualActiveSlabInfoDto ActiveSlabInfo { get; set; } = null!;
    public AccrualActiveResetCycleDto ActiveResetCycle { get; set; } = null!;
    /// <summary>
    /// Nullable, unlike the other nested views: null means no transition preview is supplied.
    /// </summary>
    public AccrualPolicyTransitionPreviewDto? UpcomingPolicyTransitionPreview { get; set; }
}

/// <summary>
/// Pure accounting bucket state combining both physical and liquid states.
/// </summary>
public class AccrualCurrentBalanceStateDto
{
    public string AvailableBalance { get; set; } = string.Empty;
    public string AccruedInCurrentCycle { get; set; } = string.Empty;
    public string ConsumedInCurrentCycle { get; set; } = string.Empty;
    public string CarryForwardBalance { get; set; } = string.Empty;
    public DateTime? CarryForwardExpiryDate { get; set; }
    /// <summary>
    /// Reported alongside CarryForwardExpiryDate; nothing here derives one from the other, so the
    /// builder must keep them consistent.
    /// </summary>
    public bool IsCarryForwardExpired { get; set; }
    public bool IsNegativeBalance { get; set; }
    public string TotalAccruedEver { get; set; } = string.Empty;
    public string TotalAdjusted { get; set; } = string.Empty;
    public string TotalConsumed { get; set; } = string.Empty;
    public string TotalLapsed { get; set; } = string.Empty;
    public string TotalEncashed { get; set; } = string.Empty;
    public DateTime? LastPostingDate { get; set; }
}

public class AccrualActiveSlabInfoDto
{
    public string SlabId { get; set; } = string.Empty;
    public int SlabSequence { get; set; }
    public DateTime SlabStartDate { get; set; }
    public DateTime SlabEndDate { get; set; }
    public string MonthlyAccrualQuantity { get; set; } = string.Empty;
    /// <summary>
    /// Stored as the int value of AccrualTypeEnum and defaults to Monthly when the builder does not
    /// set it.
    /// </summary>
    public int AccrualFrequency { get; set; } = (int)AccrualTypeEnum.Monthly;
    public int AccrualOnDay { get; set; }
    public int? AccrualAnchorMonth { get; set; }
    /// <summary>
    /// Unlike the other string quantities here, this one has no initializer and stays null unless
    /// set.
    /// </summary>
    public string? MaximumBalance { get; set; }
    public bool IsCarryForwardAllowed { get; set; }
}

public class AccrualActiveResetCycleDto
{
    public string CycleId { get; set; } = string.Empty;
    public int CycleSequence { get; set; }
    public DateTime CycleStartDate { get; set; }
    public DateTime CycleEndDate { get; set; }
    public string CycleStatus { get; set; } = string.Empty;
}

public class AccrualPolicyTransitionPreviewDto
{
    public DateTime TransitionDate { get; set; }
    public string FromSlabId { get; set; } = string.Empty;
    public int FromSlabSequence { get; set; }
    public string ToSlabId { get; set; } = string.Empty;
    public int ToSlabSequence { get; set; }
    public bool IsTransitionExecuted { get; set; }
}
