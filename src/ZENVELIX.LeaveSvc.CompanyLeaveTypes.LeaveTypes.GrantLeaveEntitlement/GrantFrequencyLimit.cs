using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

/// <summary>How many times a grant may be taken in a period.</summary>
public class GrantFrequencyLimit
{
    public int Limit { get; set; }
    public LimitAndPeriodEnum Period { get; set; }
}
