/*
 * Outcome counts of an accrual job run (processed, skipped, errors) plus run date and duration.
 */
using System;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

public class AccrualJobResultDto
{
    public DateTime RunDate { get; set; }
    public int ProcessedCount { get; set; }
    public int SkippedCount { get; set; }
    public int ErrorCount { get; set; }
    public long DurationMs { get; set; }
}
