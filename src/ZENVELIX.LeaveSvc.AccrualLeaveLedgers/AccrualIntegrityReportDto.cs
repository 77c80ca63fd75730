/*
 * Result of a ledger integrity check: whether it passed, when, how many checks failed and why.
 */
using System;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

public class AccrualIntegrityReportDto
{
    public Guid LedgerId { get; set; }
    public bool IsValid { get; set; }
    public DateTime CheckedAt { get; set; }
    public string? FailureMessage { get; set; }
    public int FailedCheckCount { get; set; }
}
