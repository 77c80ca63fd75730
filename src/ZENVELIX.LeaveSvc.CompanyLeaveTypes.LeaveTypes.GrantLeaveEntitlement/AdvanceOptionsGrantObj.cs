namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

/// <summary>The opening balance of an entitlement and its maximum balance (0: no maximum).</summary>
public class AdvanceOptionsGrantObj
{
    public decimal OpeningBalance { get; set; }
    public decimal MaximumBalance { get; set; }
}
