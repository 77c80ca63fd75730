using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>The reset of an entitlement, with its carry forward and encashment.</summary>
public class ResetProperty
{
    public ResetTypeEnum Frequency { get; set; }
    public ResetDetail? ResetDetails { get; set; }
    public CarryForward? CarryForward { get; set; }
    public Encashment? Encashment { get; set; }
}
