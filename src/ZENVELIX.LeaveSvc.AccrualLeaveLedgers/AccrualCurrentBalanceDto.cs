using System;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

/// <summary>
/// Read model representing the real-time official available balance for a specific Leave Ledger as of today.
///
/// ARCHITECTURE NOTE: This DTO is projected dynamically from the ZLLD master ledger
/// via compensation-aware aggregation. It reflects consolidated truth computed from:
/// - All accrual entries (ACC-001, ACC-002, ACC-003)
/// - Consumption and lapse entries
/// - Reset operations
/// - Manual adjustments
/// - Compensation entries (REV-LA-AMEND-001, REV-LA-AMEND-002, REV-LA-POST-001)
///
/// Does NOT represent predicted future balance projections.
/// </summary>
public class AccrualCurrentBalanceDto
{
    public Guid LedgerId { get; set; }
    /// <summary>
    /// LeaveCode starts as an empty string, so a serialised balance never carries null here.
    /// </summary>
    public string LeaveCode { get; set; } = string.Empty;

    /// <summary>
    /// Officially usable liquid balance as of today.
    /// Consolidated truth that drives eligibility and carry-forward logic.
    /// Computed from: ACC-* credit entries minus DEB-* consumption date minus REV-* deductions.
    /// Does NOT include unpaid balance.
    /// </summary>
    public string AvailableBalance { get; set; } = string.Empty;

    /// <summary>
    /// Standalone eligible-for-carry-forward balance at the period boundary (CarriedForwardBalance column).
    /// NOT the same as AvailableBalance. This is the amount eligible to be carried forward to the next cycle.
    /// </summary>
    public string CarryForwardBalance { get; set; } = string.Empty;

    /// <summary>
    /// The date until which the balance is valid. Null if no expiry is configured.
    /// </summary>
    public DateTime? CarryForwardExpiryDate { get; set; }
    /// <summary>
    /// Kept beside the string balances so callers can test the sign without parsing
    /// AvailableBalance.
    /// </summary>
    public bool IsNegativeBalance { get; set; }

    /// <summary>
    /// The configured maximum balance ceiling for accruals. Null if no cap is applied.
    /// </summary>
    public string? MaximumBalance { get; set; }

    /// <summary>
    /// The date this balance snapshot was computed / retrieved.
    /// </summary>
    public DateTime AsOfDate { get; set; }
}
