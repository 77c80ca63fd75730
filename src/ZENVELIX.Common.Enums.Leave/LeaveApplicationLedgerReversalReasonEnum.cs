namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Why a leave application's ledger debit is reversed.</summary>
public enum LeaveApplicationLedgerReversalReasonEnum
{
    Rejected = 1,
    Cancelled = 2,
    ApprovalTimeout = 3,
    ManualReversal = 4
}
