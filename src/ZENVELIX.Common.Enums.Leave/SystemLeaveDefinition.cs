namespace ZENVELIX.Common.Enums.Leave;

/// <summary>A system-managed leave type: its names, short code, pay type, entitlement type and country (null: all countries).</summary>
public sealed record SystemLeaveDefinition(
    string NameEn,
    string? NameAr,
    string ShortCode,
    LeavePayType PayType,
    LeaveEntitlementTypeEnum EntitlementType,
    string? CountryCode = null);
