using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>When an entitlement starts: a quantity of a period after a reference date.</summary>
public class EffectiveAfterProperty
{
    public EntitlementEffectiveFromEnum EffectiveFrom { get; set; }
    public EntitlementDurationEnum Period { get; set; }
    public int Quantity { get; set; }
}
