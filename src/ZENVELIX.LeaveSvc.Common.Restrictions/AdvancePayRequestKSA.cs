namespace ZENVELIX.LeaveSvc.Common.Restrictions;

/// <summary>KSA annual vacation rule: advance pay, with the minimum and maximum leave it may be requested for.</summary>
public class AdvancePayRequestKSA
{
    public bool AllowAdvancePay { get; set; }
    public DurationsLimit? MinimumAllowed { get; set; }
    public DurationsLimit? MaximumAllowed { get; set; }
}
