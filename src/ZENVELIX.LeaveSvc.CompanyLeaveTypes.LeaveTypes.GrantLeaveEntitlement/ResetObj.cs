using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

/// <summary>The reset of an entitlement, with its carry forward and encashment when allowed.</summary>
public class ResetObj
{
    public ResetTypeEnum Frequency { get; set; }
    public ResetDetail? ResetDetails { get; set; }
    public bool IsCarryForwardAllowed { get; set; }
    public CarryForward? CarryForward { get; set; }
    public bool IsEncashmentAllowed { get; set; }
    public Encashment? Encashment { get; set; }
}
