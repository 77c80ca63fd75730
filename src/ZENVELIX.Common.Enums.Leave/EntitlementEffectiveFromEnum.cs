namespace ZENVELIX.Common.Enums.Leave;

/// <summary>The date an entitlement counts from: 1 (DOJ), 2 (DOC) or 3 (Immediately).</summary>
public enum EntitlementEffectiveFromEnum
{
    Undefined = 0,
    DateOfJoining = 1,
    DateOfConfirmation = 2,
    Immediately = 3
}
