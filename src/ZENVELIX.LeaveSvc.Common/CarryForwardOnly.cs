using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A quantity (units or a percentage of the balance, then capped by MaxLimit) carried forward.</summary>
public class CarryForwardOnly
{
    public decimal Quantity { get; set; }
    public UnitAndPercentEnum UnitOrPercentage { get; set; }
    public decimal? MaxLimit { get; set; }
}
