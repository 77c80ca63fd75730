/*
 * Input for a ledger rebuild, naming only who started it.
 */
namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

public class RebuildRequestDto
{
    public string InitiatedBy { get; set; } = string.Empty;
}
