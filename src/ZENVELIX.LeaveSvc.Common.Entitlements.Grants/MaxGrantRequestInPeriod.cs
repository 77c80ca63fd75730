namespace ZENVELIX.LeaveSvc.Common.Entitlements.Grants;

/// <summary>At most Limit grant requests in a Period of 1 (Months) or 2 (Year), when allowed.</summary>
public class MaxGrantRequestInPeriod
{
    public bool IsAllowed { get; set; }
    public int? Period { get; set; }
    public int? Limit { get; set; }
}
