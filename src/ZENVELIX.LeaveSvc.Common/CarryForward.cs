using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>What of a balance is carried forward at reset; the node of the chosen type is set.</summary>
public class CarryForward
{
    public CarryForwardTypeEnum CarryForwardType { get; set; }
    public CarryForwardOnly? CarryForwardOnly { get; set; }
    public CarryForwardWithExpiry? CarryForwardWithExpiry { get; set; }
    public CarryForwardWithOverallLimit? CarryForwardWithOverallLimit { get; set; }
}
