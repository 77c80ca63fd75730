namespace ZENVELIX.LeaveSvc.Common;

/// <summary>The grant settings of a generic entitlement.</summary>
public class LeaveGrantProperty
{
}
