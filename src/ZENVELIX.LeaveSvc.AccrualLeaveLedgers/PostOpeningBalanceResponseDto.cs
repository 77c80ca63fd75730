/*
 * Reply to an opening-balance posting: the new journal entry, its transaction type and name, the
 * quantity and the resulting available balance, both as text.
 */
using System;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers
{
    public class PostOpeningBalanceResponseDto
    {
        public Guid JournalEntryId { get; set; }
        public int TransactionType { get; set; }
        public string TransactionName { get; set; } = string.Empty;
        public string Quantity { get; set; } = string.Empty; // Decimal2Places
        public string NewAvailableBalance { get; set; } = string.Empty;
        public DateTime AsOfDate { get; set; }
    }
}
