/*
 * Details of one successfully applied import row. It links the row to its ledger, cycle and the
 * granted/consumed journal entry pair, with quantities as strings.
 */
namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers.OpeningBalance;

public class GrantOpeningBalanceImportSuccessItemDto
{
    public int SourceRow { get; set; }
    public string EmployeeCode { get; set; } = string.Empty;
    public Guid LedgerId { get; set; }
    public Guid CycleId { get; set; }
    public string CorrelationId { get; set; } = string.Empty;
    public Guid GrantedJournalEntryId { get; set; }
    public string GrantedPosted { get; set; } = string.Empty;
    public Guid ConsumedJournalEntryId { get; set; }
    public string ConsumedPosted { get; set; } = string.Empty;
    public string NewCycleBalance { get; set; } = string.Empty;
}
