/*
 * Outcome of the validation pass over an import session. It holds the valid and invalid counts, a
 * metadata-mismatch flag and the invalid rows.
 */
namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers.OpeningBalance;

public class GrantOpeningBalanceImportValidateResultDto
{
    public Guid ImportSessionId { get; set; }
    public int ValidCount { get; set; }
    public int InvalidCount { get; set; }
    public bool MetaMismatch { get; set; }
    public List<GrantOpeningBalanceImportRowOutcomeDto> InvalidRows { get; set; } = [];
}
