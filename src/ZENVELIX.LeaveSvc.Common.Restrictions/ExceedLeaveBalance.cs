using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common.Restrictions;

/// <summary>Whether a leave may exceed the balance, as what, and up to which cap.</summary>
public class ExceedLeaveBalance
{
    public bool IsAllowed { get; set; }
    public LeaveExceedLimitOptionEnum AllowedOption { get; set; }
    public ExceedCapType? CapType { get; set; }
    public decimal? CapValue { get; set; }
    public ExceedCapUnit? CapUnit { get; set; }
}
