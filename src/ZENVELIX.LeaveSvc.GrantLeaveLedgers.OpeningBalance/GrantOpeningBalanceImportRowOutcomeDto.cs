/*
 * Result for one imported row, keyed by its source row number. The type and journal ids are null
 * when no entry was applied.
 */
namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers.OpeningBalance;

public class GrantOpeningBalanceImportRowOutcomeDto
{
    public int SourceRow { get; set; }
    public string EmployeeCode { get; set; } = string.Empty;
    public string LeaveCode { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    public string Message { get; set; } = string.Empty;
    public int? AppliedTransactionType { get; set; }
    public Guid? JournalEntryId { get; set; }
    public Guid? ConsumedJournalEntryId { get; set; }
}
