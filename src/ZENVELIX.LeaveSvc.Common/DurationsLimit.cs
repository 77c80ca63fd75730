namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A limit that applies only when allowed (Limit is 0 when not allowed).</summary>
public class DurationsLimit
{
    public bool IsAllowed { get; set; }
    public decimal Limit { get; set; }
}
