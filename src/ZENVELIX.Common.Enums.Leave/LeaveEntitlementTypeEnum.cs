namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Entitlement mechanism of a leave type (fixed, grant-based, experience-based).</summary>
public enum LeaveEntitlementTypeEnum
{
    Fixed = 1,
    GrantEntitlement = 2,
    ExperienceBased = 3
}
