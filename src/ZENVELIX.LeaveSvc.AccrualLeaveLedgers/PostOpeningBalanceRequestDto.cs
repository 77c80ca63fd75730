/*
 * Input for posting an opening balance quantity to a ledger as of a date; Source defaults to
 * "ManualEntry" and ImportSessionId may be null.
 */
using System;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers
{
    public class PostOpeningBalanceRequestDto
    {
        public Guid LedgerId { get; set; }
        public decimal Quantity { get; set; }
        public DateTime AsOfDate { get; set; }
        public string Source { get; set; } = "ManualEntry";
        public Guid? ImportSessionId { get; set; }
        public string Reason { get; set; } = string.Empty;
        public Guid LoadedBy { get; set; }
    }
}
