using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers
{
    /// <summary>
    /// Filter knobs for <c>GET /api/leave-accrual-engine/ledgers/{id}/timeline</c>.
    /// All fields are optional. Defaults applied on the server:
    ///   FromDate → ledger creation date
    ///   ToDate   → <c>DateTime.UtcNow</c>
    ///   MaxEntries → 500
    ///
    /// Useful UI shapes:
    ///   — "show me everything" → send no fields.
    ///   — "this month" → FromDate=01-Apr, ToDate=30-Apr.
    ///   — "last 50 events" → MaxEntries=50.
    /// </summary>
    public sealed class GetAccrualLedgerTimelineRequestDto
    {
        /// <summary>
        /// Null means the range starts at the ledger's creation date.
        /// </summary>
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// Null means the range runs up to DateTime.UtcNow.
        /// </summary>
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Null means the server default of 500 entries applies.
        /// </summary>
        public int? MaxEntries { get; set; }
    }

    /// <summary>
    /// Chronological event stream of a single ledger.
    /// <list type="bullet">
    ///   <item>Annual accrual earnings (monthly credits via
    ///     POST_ACCRUAL_CREDIT).</item>
    ///   <item>Manual adjustments (dual-posted A / AA pairs at the
    ///     same EntryId — both rows appear here).</item>
    ///   <item>Consumptions (POST_LEAVE_APPLICATION_APPROVAL,
    ///     POST_LEAVE_APPLICATION_STATUS_CHANGE,
    ///     POST_LEAVE_APPLICATION_AMENDMENT_DELTA).</item>
    ///   <item>Incashment (POST_ENCASHMENT).</item>
    ///   <item>Annual reset events.</item>
    ///   <item>Policy transition events.</item>
    ///   <item>Excess / unpaid recording rows.</item>
    /// </list>
    /// Entries are ordered by
    ///   <c>PostingDateTime</c> ASC, then
    ///   <c>JournalEntryHeaderId</c> ASC,
    ///   <c>ZLLD_GlobalUniqID</c> ASC
    /// so paired rows of a DualPosting batch surface adjacent.
    /// </summary>
    public sealed class AccrualLedgerTimelineDto
    {
        public Guid LedgerId { get; set; }
        /// <summary>
        /// Starts as an empty array rather than null, so a ledger with no matching events still
        /// returns a list.
        /// </summary>
        public IReadOnlyList<AccrualJournalEntryDto> Entries { get; set; }
            = Array.Empty<AccrualJournalEntryDto>();
    }
}
