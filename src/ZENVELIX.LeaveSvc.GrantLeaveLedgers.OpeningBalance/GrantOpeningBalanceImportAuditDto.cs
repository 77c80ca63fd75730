/*
 * Audit record of one opening-balance import session. It holds per-category row counts, a status,
 * start and completion times, per-row outcomes and details of applied rows.
 */
namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers.OpeningBalance;

public class GrantOpeningBalanceImportAuditDto
{
    public Guid Id { get; set; }
    public Guid CompanyId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public string LeaveCode { get; set; } = string.Empty;
    public Guid CycleId { get; set; }
    public string CycleLabel { get; set; } = string.Empty;
    public Guid ImportSessionId { get; set; }
    public string UploadedByName { get; set; } = string.Empty;
    public string Mode { get; set; } = string.Empty;
    public int TotalRows { get; set; }
    public int AppliedCount { get; set; }
    public int SkippedCount { get; set; }
    public int FailedCount { get; set; }
    public int InvalidCount { get; set; }
    public string Status { get; set; } = string.Empty;
    public DateTime StartedAtUtc { get; set; }
    /// <summary>
    /// Null while the import has not completed.
    /// </summary>
    public DateTime? CompletedAtUtc { get; set; }

    /// <summary>
    /// Both lists start empty rather than null, so callers can enumerate them without a null check.
    /// </summary>
    public List<GrantOpeningBalanceImportRowOutcomeDto> RowOutcomes { get; set; } = [];
    public List<GrantOpeningBalanceImportSuccessItemDto> SuccessItems { get; set; } = [];
}
