namespace ZENVELIX.LeaveSvc.Common;

/// <summary>The further options of a generic entitlement.</summary>
public class LeaveEntitlementMoreOptionProperty
{
}
