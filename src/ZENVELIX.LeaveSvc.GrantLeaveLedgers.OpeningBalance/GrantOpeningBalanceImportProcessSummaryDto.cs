/*
 * Counts and status returned after processing an import session, plus a flag telling whether an
 * error file can be fetched.
 */
namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers.OpeningBalance;

public class GrantOpeningBalanceImportProcessSummaryDto
{
    public Guid ImportSessionId { get; set; }
    public int TotalRows { get; set; }
    public int AppliedCount { get; set; }
    public int SkippedCount { get; set; }
    public int FailedCount { get; set; }
    public int InvalidCount { get; set; }
    public string Status { get; set; } = string.Empty;
    public bool ErrorFileAvailable { get; set; }
}
