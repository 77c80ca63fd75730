namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Posting state of a leave-application ledger entry: posted provisionally, confirmed, or only partly covered.</summary>
public enum LeaveLedgerPostingStateEnum
{
    Provisional = 1,
    Confirmed = 2,
    PartiallyPosted = 3
}
