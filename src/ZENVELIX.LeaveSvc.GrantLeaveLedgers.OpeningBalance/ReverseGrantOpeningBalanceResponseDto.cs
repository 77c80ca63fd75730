/*
 * Result of reversing an opening balance. It gives the reversal entry, the original granted and
 * consumed entries it offsets, the reversed quantities as strings, and the updated balance and
 * status.
 */
namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers.OpeningBalance;

public class ReverseGrantOpeningBalanceResponseDto
{
    public Guid ReversalJournalEntryId { get; set; }
    public Guid OriginalGrantedEntryId { get; set; }
    public Guid OriginalConsumedEntryId { get; set; }
    public string ReversedGrantedQuantity { get; set; } = string.Empty;
    public string ReversedConsumedQuantity { get; set; } = string.Empty;
    public string NewCycleAvailableBalance { get; set; } = string.Empty;
    public string OpeningBalanceStatus { get; set; } = string.Empty;
}
