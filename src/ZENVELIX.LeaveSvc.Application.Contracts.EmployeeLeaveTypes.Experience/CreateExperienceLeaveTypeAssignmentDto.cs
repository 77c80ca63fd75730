/*
 * Holds the request body for assigning an experience-based leave type. It carries leave type
 * identity and display fields, pay, unit and entitlement kind, country scoping, two date windows,
 * experience entitlement rows and optional restrictions, with no behavior of its own.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.EmployeeLeaveExperienceEntitlements;
using ZENVELIX.LeaveSvc.LeaveTypes;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Experience;

/// <summary>
/// Assignment DTO for ExperienceLeaveEntitlement, using
/// <c>EmployeeLeaveExperienceEntitlementDto</c> for the slab body.
/// </summary>
public class CreateExperienceLeaveTypeAssignmentDto
{
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> LeaveTypeName { get; set; } = default!;
    public string? LeaveCode { get; set; }
    public string? LeaveColor { get; set; }
    public string? LeaveIcon { get; set; }
    public LeavePayType PayType { get; set; }
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public bool IsSystemDefault { get; set; }
    public bool IsCountrySpecific { get; set; }
    public string? CountryCode { get; set; }
    public DateValidityDto Validity { get; set; } = default!;
    public DateValidityDto ApplicableDateRange { get; set; } = default!;
    /// <summary>
    /// Like the other default! properties, this list stays null until a deserializer or caller
    /// assigns it; the initializer only silences nullable warnings.
    /// </summary>
    public List<EmployeeLeaveExperienceEntitlementDto> ExperienceBasedEntitlement { get; set; } = default!;
    public RestrictionDto? Restrictions { get; set; }
}
