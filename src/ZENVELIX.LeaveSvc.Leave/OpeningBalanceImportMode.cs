namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>What an accrual opening-balance import does: create new opening balances or modify active ones.</summary>
public enum OpeningBalanceImportMode
{
    Create = 1,
    Modify = 2
}
