using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

/// <summary>
/// Represents a fully enriched, frontend-ready view of a single financial transaction (Debit or Credit)
/// posted against a specific Leave Accrual Ledger. It resolves raw database codes into human-readable names.
/// </summary>
public class AccrualJournalEntryDto
{
    // --- Core Transaction Identity ---
    public Guid Id { get; set; }
    /// <summary>
    /// Raw numeric code. TransactionName and TransactionGroup carry its readable form.
    /// </summary>
    public int TransactionType { get; set; }

    // Human-Readable Name Mapping (e.g., "AnnualAccrual", "LeaveTaken", "AnnualReset")
    public string TransactionName { get; set; } = string.Empty;

    // Direction Display Group (e.g., "Credit", "Debit", "Compensation")
    public string TransactionGroup { get; set; } = string.Empty;

    // --- Accounting & Position Quantities ---
    public string LeaveAdded { get; set; } = string.Empty;
    public string LeaveUsed { get; set; } = string.Empty;
    public string LeaveBalance { get; set; } = string.Empty;
    public string Change { get; set; } = string.Empty; // Signed representation (e.g., "+2.0" or "-1.0")
    /// <summary>
    /// Defaults to "0", unlike the other quantity strings, which default to empty.
    /// </summary>
    public string AbsentDays { get; set; } = "0";
    /// <summary>
    /// Starts as an empty list, so callers can enumerate it without a null check.
    /// </summary>
    public List<DateTime> AbsentDates { get; set; } = new();

    // --- Temporal & Audit Tracking ---
    public DateTime Date { get; set; }
    /// <summary>
    /// Distinct from Date. The journal views order entries by posting time, not by Date.
    /// </summary>
    public DateTime PostingDate { get; set; }

    // --- Contextual Reference & Remarks ---
    public string? ReferenceId { get; set; }
    public string? CorrelationId { get; set; }
    public string? Remarks { get; set; }

    // --- Human-Readable Employee Context ---
    public Dictionary<string, string> EmployeeName { get; set; } = new();
    public string EmployeeCode { get; set; } = string.Empty;

    // --- Human-Readable Company Context ---
    public Dictionary<string, string> CompanyName { get; set; } = new();
}
