namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Transaction type of an employee leave ledger row.</summary>
public enum LeaveLedgerTransactionTypeEnum
{
    StandardApproval = 1,
    CancelApproval = 2
}
