using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers.OpeningBalance;

// =============================================================================
// Requests
// =============================================================================

public class CreateOpeningBalanceRequestDto
{
    [Required]
    public Guid LedgerId { get; set; }

    /// <summary>May be zero — record the balance explicitly even when nothing has
    /// been accrued yet.</summary>
    public decimal Quantity { get; set; }

    /// <summary>
    /// Non-nullable, so an omitted date binds as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime AsOfDate { get; set; }

    /// <summary>
    /// Free-text justification, unlike the enum Reason of a balance adjustment; required on create,
    /// modify and reverse alike.
    /// </summary>
    [Required]
    [MaxLength(500)]
    public string Reason { get; set; } = string.Empty;
}

public class ModifyOpeningBalanceRequestDto
{
    [Required]
    public Guid LedgerId { get; set; }

    /// <summary>
    /// Target value, not a delta: sending the value already active posts nothing and returns
    /// WasNoOp = true with a null JournalEntryId.
    /// </summary>
    public decimal NewQuantity { get; set; }

    /// <summary>Optionally correct the date as well.</summary>
    public DateTime? AsOfDate { get; set; }

    [Required]
    [MaxLength(500)]
    public string Reason { get; set; } = string.Empty;
}

/// <summary>
/// Targets the ledger's opening balance; no journal entry id is taken.
/// </summary>
public class ReverseOpeningBalanceRequestDto
{
    [Required]
    public Guid LedgerId { get; set; }

    [Required]
    [MaxLength(500)]
    public string Reason { get; set; } = string.Empty;
}

// =============================================================================
// Results
// =============================================================================

/// <summary>Outcome of a single create/modify/reverse call.</summary>
public class OpeningBalanceResultDto
{
    /// <summary>Null when the call was an idempotent no-op (same value re-entered).</summary>
    public Guid? JournalEntryId { get; set; }

    public int TransactionType { get; set; }

    public string Quantity { get; set; } = string.Empty;
    public DateTime AsOfDate { get; set; }

    /// <summary>The employee's available balance as of AsOfDate, after the change.</summary>
    public string NewAvailableBalance { get; set; } = string.Empty;

    /// <summary>Opening balance status AFTER the change: NotSet / Active / Reversed.</summary>
    public string Status { get; set; } = string.Empty;
    /// <summary>
    /// Formatted string like Quantity and NewAvailableBalance, describing the state after the
    /// change.
    /// </summary>
    public string ActiveValue { get; set; } = string.Empty;
    public int ModificationCount { get; set; }

    /// <summary>True when modify was called with the already-active value —
    /// nothing was posted and the balance is unchanged.</summary>
    public bool WasNoOp { get; set; }
}

/// <summary>Read-only view of an employee+leave-type opening balance state.</summary>
public class OpeningBalanceStateDto
{
    public Guid LedgerId { get; set; }

    /// <summary>NotSet | Active | Reversed.</summary>
    public string Status { get; set; } = string.Empty;

    public Guid? ActiveJournalEntryId { get; set; }
    public string ActiveValue { get; set; } = string.Empty;
    public DateTime? ActiveAsOfDate { get; set; }

    public int ModificationCount { get; set; }

    public string Source { get; set; } = string.Empty;

    public string AvailableBalance { get; set; } = string.Empty;
}

// =============================================================================
// Import flow
// =============================================================================

/// <summary>Result of staging an import. Invalid rows carry a UI-displayable
/// message; they do not fail the whole batch.</summary>
public class ImportValidateResultDto
{
    /// <summary>
    /// Valid rows are reported only through ValidCount; just invalid and skipped rows are listed
    /// one by one.
    /// </summary>
    public Guid ImportSessionId { get; set; }
    public int ValidCount { get; set; }
    public int InvalidCount { get; set; }
    public int SkippedCount { get; set; }
    public List<OpeningBalanceImportRowOutcomeDto> InvalidRows { get; set; } = new();
    public List<OpeningBalanceImportRowOutcomeDto> SkippedRows { get; set; } = new();
}

/// <summary>Outcome of processing a staged import.</summary>
public class ImportProcessSummaryDto
{
    public Guid ImportSessionId { get; set; }

    /// <summary>
    /// Each count corresponds to a row Status value in OpeningBalanceImportRowOutcomeDto: Applied,
    /// Skipped, Failed, Invalid.
    /// </summary>
    public int TotalRows { get; set; }
    public int AppliedCount { get; set; }
    public int SkippedCount { get; set; }
    public int FailedCount { get; set; }
    public int InvalidCount { get; set; }

    /// <summary>SUCCESS | PARTIAL_SUCCESS | FAILED.</summary>
    public string Status { get; set; } = string.Empty;
}

public class OpeningBalanceImportAuditDto
{
    public Guid Id { get; set; }
    public Guid CompanyId { get; set; }
    /// <summary>
    /// Nullable, alongside the DistinctLeaveCodes list, so one import record is not tied to a
    /// single leave type.
    /// </summary>
    public Guid? LeaveTypeId { get; set; }
    public string LeaveCode { get; set; } = string.Empty;
    public List<string> DistinctLeaveCodes { get; set; } = new();
    public Guid ImportSessionId { get; set; }
    public string UploadedByName { get; set; } = string.Empty;
    public int TotalRows { get; set; }
    public int AppliedCount { get; set; }
    public int SkippedCount { get; set; }
    public int FailedCount { get; set; }
    public int InvalidCount { get; set; }
    public List<OpeningBalanceImportRowOutcomeDto> RowOutcomes { get; set; } = new();
    public DateTime StartedAtUtc { get; set; }
    public DateTime? CompletedAtUtc { get; set; }

    public string Mode { get; set; } = string.Empty;

    /// <summary>SUCCESS | PARTIAL_SUCCESS | FAILED.</summary>
    public string Status { get; set; } = string.Empty;
}

public class OpeningBalanceImportRowOutcomeDto
{
    /// <summary>
    /// Row number in the uploaded source, so Message can be traced back to the file row.
    /// </summary>
    public int SourceRow { get; set; }
    public string EmployeeCode { get; set; } = string.Empty;
    public string LeaveCode { get; set; } = string.Empty;

    /// <summary>Valid | Skipped | Failed | Invalid | Applied.</summary>
    public string Status { get; set; } = string.Empty;

    public string Message { get; set; } = string.Empty;

    public int? AppliedTransactionType { get; set; }
}
