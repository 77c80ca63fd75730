/*
 * Current opening-balance state of one ledger cycle. It holds quantities as strings, the active
 * granted/consumed journal pair and how many reversals have occurred.
 */
namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers.OpeningBalance;

public class GrantOpeningBalanceStateDto
{
    public Guid LedgerId { get; set; }
    public Guid CycleId { get; set; }
    public string Status { get; set; } = string.Empty;
    public string GrantedDays { get; set; } = string.Empty;
    public string ConsumedDays { get; set; } = string.Empty;
    public string AvailableBalance { get; set; } = string.Empty;
    public Guid? ActiveJournalGrantedId { get; set; }
    public Guid? ActiveJournalConsumedId { get; set; }
    /// <summary>
    /// Unlike most string members here, this has no initializer and is null unless set.
    /// </summary>
    public string ActivePairCorrelationId { get; set; }
    public int ReversalCount { get; set; }
    public string Source { get; set; }
}
