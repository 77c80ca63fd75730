using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

/// <summary>
/// Per-step outcome of an accrual job run.
/// </summary>
public class AccrualJobStepResultDto
{
    public string StepName { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    public int ProcessedCount { get; set; }
    public int SkippedCount { get; set; }
    public int ErrorCount { get; set; }
    public long DurationMs { get; set; }
    /// <summary>
    /// Has no initializer, so this stays null unless set, unlike the other strings here, which
    /// default to empty.
    /// </summary>
    public string ErrorMessage { get; set; }
}

/// <summary>
/// View model for an accrual job audit row, including its per-step results.
/// </summary>
public class AccrualJobRunDto
{
    public Guid Id { get; set; }
    public DateTime RunDate { get; set; }
    public string TriggeredBy { get; set; } = string.Empty;
    public DateTime StartedAt { get; set; }
    public DateTime? CompletedAt { get; set; }
    public string Status { get; set; } = string.Empty;
    public long TotalDurationMs { get; set; }

    /// <summary>
    /// Each step defaults to an empty result, so a non-null step does not show that the step ran.
    /// </summary>
    public AccrualJobStepResultDto PolicyTransition { get; set; } = new();
    public AccrualJobStepResultDto AnnualReset { get; set; } = new();
    public AccrualJobStepResultDto CarryForwardExpiry { get; set; } = new();
    public AccrualJobStepResultDto DailyAccrual { get; set; } = new();
}

public class AccrualJobRunPagedDto
{
    public List<AccrualJobRunDto> Items { get; set; } = new();
    /// <summary>
    /// Set independently of Items, so it need not equal Items.Count.
    /// </summary>
    public int TotalCount { get; set; }
}

/// <summary>
/// Request body for retrying the accrual job for the supplied <see cref="RunDate"/>.
/// </summary>
public class RetryAccrualJobRequestDto
{
    public DateTime RunDate { get; set; }
    public string Remarks { get; set; }
}
