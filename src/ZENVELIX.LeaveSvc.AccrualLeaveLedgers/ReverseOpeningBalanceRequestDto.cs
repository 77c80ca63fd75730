/*
 * Input for reversing an earlier opening-balance posting, pointing at that journal through
 * ReversalOfJournalId with the quantity, date and reason.
 */
using System;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers
{
    public class ReverseOpeningBalanceRequestDto
    {
        public Guid LedgerId { get; set; }
        public Guid ReversalOfJournalId { get; set; }
        public decimal Quantity { get; set; }
        public DateTime AsOfDate { get; set; }
        public string Reason { get; set; } = string.Empty;
        public Guid LoadedBy { get; set; }
    }
}
