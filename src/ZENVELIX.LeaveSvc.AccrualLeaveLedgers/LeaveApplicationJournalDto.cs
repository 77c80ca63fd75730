using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers
{
    /// <summary>
    /// All accrual-ledger entries belonging to a single
    /// leave-application journal — the Leave Application service's
    /// "what accrual entries did this leave produce?" answer. Mirrors
    /// <see cref="AccrualLedgerTimelineDto"/> shape for consistency.
    /// <para>
    /// Returned by:
    /// </para>
    /// <list type="bullet">
    ///   <item>POST .../leave-applications/journal/post — the response to
    ///         posting a leave application. The caller can store
    ///         <c>Entries.Select(e => e.Id).FirstOrDefault()</c> as
    ///         <c>AccrualJournalEntryHeaderId</c> on the application's
    ///         approvals metadata.
    ///   </item>
    ///   <item>GET .../leave-applications/{appId}/journal — the read
    ///         endpoint for callers that did not record the journal id
    ///         at posting time.</item>
    /// </list>
    /// <para>
    /// Entries are ordered by
    /// <c>PostingDate</c> ASC, then
    /// <c>Id</c> ASC.
    /// </para>
    /// </summary>
    public sealed class LeaveApplicationJournalDto
    {
        public Guid LeaveApplicationId { get; set; }

        /// <summary>
        /// Ordered by PostingDate then Id, so FirstOrDefault on Id picks the earliest posting. On
        /// an empty list it yields Guid.Empty.
        /// </summary>
        public IReadOnlyList<AccrualJournalEntryDto> Entries { get; set; }
            = Array.Empty<AccrualJournalEntryDto>();
    }
}
