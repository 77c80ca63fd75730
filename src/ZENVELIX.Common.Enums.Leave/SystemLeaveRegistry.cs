/*
 * Holds the system leave types as shared static instances and lists them in All, from which
 * ReservedLeaveKeywords takes the codes and names it reserves.
 */
namespace ZENVELIX.Common.Enums.Leave;

/// <summary>The system-managed leave types every company gets by default.</summary>
public static class SystemLeaveRegistry
{
    public static readonly SystemLeaveDefinition Absent =
        new("Absent", "غياب", "ABS", LeavePayType.Unpaid, LeaveEntitlementTypeEnum.Fixed);

    public static readonly SystemLeaveDefinition CompensatoryOff =
        new("Compensatory Off", "إجازة تعويضية", "COFF", LeavePayType.Paid, LeaveEntitlementTypeEnum.GrantEntitlement);

    public static readonly SystemLeaveDefinition SickLeave =
        new("Sick Leave", "إجازة مرضية", "SL", LeavePayType.Paid, LeaveEntitlementTypeEnum.Fixed);

    /// <summary>
    /// Only this definition passes the extra "SA" argument.
    /// </summary>
    public static readonly SystemLeaveDefinition AnnualLeaveKsa =
        new("Annual Leave", "إجازة سنوية", "AL", LeavePayType.Paid, LeaveEntitlementTypeEnum.ExperienceBased, "SA");

    /// <summary>
    /// All must stay below the four fields. Static initializers run in textual order, so placed
    /// above them it would capture nulls.
    /// </summary>
    public static IReadOnlyList<SystemLeaveDefinition> All { get; } = new[] { Absent, CompensatoryOff, SickLeave, AnnualLeaveKsa };
}
