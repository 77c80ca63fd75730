using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers.BalanceAdjustment;

/// <summary>
/// Whether Reason and Direction fit together, and the quantity, decimal-place and encashment rules,
/// are enforced by CreateBalanceAdjustmentRequestDtoValidator, not by these attributes.
/// </summary>
public class CreateBalanceAdjustmentRequestDto
{
    /// <summary>
    /// [Required] always passes on a non-nullable Guid, so Guid.Empty is rejected by the
    /// validator's NotEmpty rule instead.
    /// </summary>
    [Required]
    public Guid LeaveTypeId { get; set; }

    /// <summary>
    /// Binds as None when omitted; the validator rejects None.
    /// </summary>
    public LeaveBalanceAdjustmentCategoryEnum Reason { get; set; }

    /// <summary>Must be permitted by the selected Reason's rule set —
    /// see LeaveBalanceAdjustmentReasonRules.IsDirectionAllowed.</summary>
    public LeaveBalanceAdjustmentDirectionEnum Direction { get; set; }

    /// <summary>Always positive; Direction carries the sign.</summary>
    public decimal Quantity { get; set; }

    /// <summary>Idempotency key, resubmitted verbatim on retry.</summary>
    [Required]
    public Guid ClientRequestId { get; set; }

    /// <summary>Required with Reason = EncashmentDeduction.</summary>
    public Guid? RelatedLeavePaymentApplicationId { get; set; }

    /// <summary>Optional guard against acting on a stale balance display.</summary>
    public decimal? ExpectedCurrentBalance { get; set; }

    /// <summary>Supporting note, e.g. a ticket reference.</summary>
    [MaxLength(500)]
    public string? Remarks { get; set; }
}

public class ReverseBalanceAdjustmentRequestDto
{
    [Required]
    public Guid LeaveTypeId { get; set; }

    /// <summary>The adjustment to undo.</summary>
    [Required]
    public Guid JournalEntryId { get; set; }

    /// <summary>Idempotency key; same verbatim-resubmit contract as Create.</summary>
    [Required]
    public Guid ClientRequestId { get; set; }

    [MaxLength(500)]
    public string? Remarks { get; set; }
}

/// <summary>Outcome of Create/Reverse.</summary>
public class BalanceAdjustmentResultDto
{
    /// <summary>
    /// The id to send as JournalEntryId when reversing this adjustment.
    /// </summary>
    public Guid JournalEntryId { get; set; }
    public Guid LedgerId { get; set; }

    /// <summary>Resolved server-side from (Reason, Direction), never caller-supplied.</summary>
    public int TransactionType { get; set; }

    public string TransactionName { get; set; } = string.Empty;
    public LeaveBalanceAdjustmentCategoryEnum Reason { get; set; }
    public LeaveBalanceAdjustmentDirectionEnum Direction { get; set; }

    /// <summary>Signed, e.g. "-1.50".</summary>
    public string Quantity { get; set; } = string.Empty;

    /// <summary>
    /// Formatted strings like Quantity; IsNegativeBalance saves parsing BalanceAfter to learn its
    /// sign.
    /// </summary>
    public string BalanceBefore { get; set; } = string.Empty;
    public string BalanceAfter { get; set; } = string.Empty;

    /// <summary>True when BalanceAfter is below 0.</summary>
    public bool IsNegativeBalance { get; set; }

    public DateTime EffectiveDate { get; set; }
    public string? Remarks { get; set; }

    /// <summary>True when this ClientRequestId had already been processed and
    /// this returns that prior result instead of posting again.</summary>
    public bool WasDuplicateRequest { get; set; }
}

/// <summary>One selectable "Reason" option, with its allowed directions so the
/// UI toggles the Credit/Debit choice without encoding any of this itself.</summary>
public class BalanceAdjustmentReasonOptionDto
{
    public LeaveBalanceAdjustmentCategoryEnum Reason { get; set; }
    public string Name { get; set; } = string.Empty;
    public bool AllowsCredit { get; set; }
    public bool AllowsDebit { get; set; }
}

/// <summary>Everything the Adjust action/modal needs, resolved server-side in
/// one round trip. A not-available result carries UnavailableReason (and
/// optional UnavailableCode) instead of throwing.</summary>
public class BalanceAdjustmentEligibilityDto
{
    public bool IsAvailable { get; set; }

    /// <summary>
    /// Set when IsAvailable is false; UnavailableCode, when present, is the machine-readable
    /// counterpart.
    /// </summary>
    public string? UnavailableReason { get; set; }

    public string? UnavailableCode { get; set; }

    public Guid? LedgerId { get; set; }
    public Guid LeaveTypeId { get; set; }

    public string? LeaveEntitlementType { get; set; }

    public string CurrentBalance { get; set; } = string.Empty;

    /// <summary>
    /// Create requests still accept at most 2 decimal places, whatever this value is.
    /// </summary>
    public int QuantityDecimalPlaces { get; set; }

    public DateTime EffectiveDate { get; set; }

    /// <summary>True when some category permits a negative resulting balance.</summary>
    public bool AllowsNegativeResultingBalance { get; set; }

    /// <summary>
    /// Each entry's AllowsCredit/AllowsDebit mirror the Reason/Direction rule the validator checks,
    /// so the UI need not hardcode it.
    /// </summary>
    public List<BalanceAdjustmentReasonOptionDto> Reasons { get; set; } = new();
}
