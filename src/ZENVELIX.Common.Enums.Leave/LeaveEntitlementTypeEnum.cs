namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Entitlement mechanism of a leave type (fixed, grant-based, experience-based).</summary>
public enum LeaveEntitlementTypeEnum
{
    ExperienceBased = 1,
    Fixed = 2,
    GrantEntitlement = 3
}
