/*
 * Reply to an opening-balance reversal: the new journal entry, its type and name, and the reversed
 * quantity and new available balance as text.
 */
using System;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers
{
    public class ReverseOpeningBalanceResponseDto
    {
        public Guid JournalEntryId { get; set; }
        public int TransactionType { get; set; }
        public string TransactionName { get; set; } = string.Empty;
        public string ReversedQuantity { get; set; } = string.Empty;
        public string NewAvailableBalance { get; set; } = string.Empty;
    }
}
