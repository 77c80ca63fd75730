using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>What of a balance is encashed at reset: a quantity in units or a percentage, capped by MaxLimit.</summary>
public class Encashment
{
    public decimal Quantity { get; set; }
    public UnitAndPercentEnum Unit { get; set; }
    public decimal? MaxLimit { get; set; }
}
