/*
 * Records whether the entitlement, restriction and applicability sections are complete.
 */
namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class SectionStatusDto
{
    public bool IsEntitlementComplete { get; set; }
    public bool IsRestrictionComplete { get; set; }
    public bool IsApplicableComplete { get; set; }
}
