/*
 * Result of posting an opening balance. It returns the granted and consumed journal entry ids, the
 * posted quantities and the resulting cycle balance, with quantities and balance carried as
 * strings.
 */
namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers.OpeningBalance;

public class CreateGrantOpeningBalanceResponseDto
{
    public Guid GrantedJournalEntryId { get; set; }
    public Guid ConsumedJournalEntryId { get; set; }
    public string GrantedPosted { get; set; } = string.Empty;
    public string ConsumedPosted { get; set; } = string.Empty;
    public DateTime CycleStart { get; set; }
    public string NewCycleAvailableBalance { get; set; } = string.Empty;
    public string OpeningBalanceStatus { get; set; } = string.Empty;
    public string CorrelationId { get; set; } = string.Empty;
}
