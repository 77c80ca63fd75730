using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

/// <summary>
/// Represents a paginated view of the chronological transaction journal for a Leave Ledger.
/// </summary>
public class AccrualJournalPagedDto
{
    /// <summary>
    /// Total count of entries in the database matching this query.
    /// The client UI uses this to compute total pages for navigation buttons.
    /// </summary>
    public long TotalCount { get; set; }

    /// <summary>
    /// The array of human-readable journal postings for the current page.
    /// </summary>
    public List<AccrualJournalEntryDto> Items { get; set; } = new();
}
