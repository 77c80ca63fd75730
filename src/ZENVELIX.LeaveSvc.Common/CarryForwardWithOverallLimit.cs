namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A carry forward whose accumulated total is capped by OverallLimit.</summary>
public class CarryForwardWithOverallLimit : CarryForwardOnly
{
    public decimal OverallLimit { get; set; }
}
