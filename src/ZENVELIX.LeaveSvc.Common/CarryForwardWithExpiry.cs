using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A carry forward that expires ExpiresIn days or months after the reset.</summary>
public class CarryForwardWithExpiry : CarryForwardOnly
{
    public int ExpiresIn { get; set; }
    public EntitlementDurationEnum Period { get; set; }
}
