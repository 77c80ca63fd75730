namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>Outcome of posting a leave application's debit, reversal or amendment to the accrual ledger.</summary>
public class PostLeaveApplicationLedgerResultDto
{
}
