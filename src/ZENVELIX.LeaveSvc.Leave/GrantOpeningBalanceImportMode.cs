namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>What a grant opening-balance import does: create opening balances for a cycle or reverse them.</summary>
public enum GrantOpeningBalanceImportMode
{
    Create = 1,
    Reverse = 2
}
