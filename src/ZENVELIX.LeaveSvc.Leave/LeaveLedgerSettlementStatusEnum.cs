namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Settlement status of a leave resumption in the leave ledger.</summary>
public enum LeaveLedgerSettlementStatusEnum
{
}
