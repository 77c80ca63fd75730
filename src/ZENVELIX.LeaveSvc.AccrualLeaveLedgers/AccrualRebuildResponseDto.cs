/*
 * Outcome of a ledger rebuild: success flag, when and by whom it ran, and the resulting available
 * balance as text.
 */
using System;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

public class AccrualRebuildResponseDto
{
    public Guid LedgerId { get; set; }
    public bool Success { get; set; }
    public DateTime RebuiltAt { get; set; }
    public string RebuiltBy { get; set; } = string.Empty;
    public string NewAvailableBalance { get; set; } = string.Empty;
}
