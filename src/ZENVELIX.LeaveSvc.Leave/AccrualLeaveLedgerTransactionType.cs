namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Journal transaction types of the accrual leave ledger (the reversal types a leave application posts).</summary>
public enum AccrualLeaveLedgerTransactionType
{
    CreditReversal = 121,
    DebitReversal = 122,
    NativeLeaveCarryoverAccrualReversal = 123,
    CompoffAccrualReversal = 124,
    DeemedLeaveExpiryReversal = 131
}
