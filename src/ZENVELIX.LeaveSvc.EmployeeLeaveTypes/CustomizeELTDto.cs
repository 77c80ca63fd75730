/*
 * Input for customizing one employee leave type: an audit note plus one grant and one fixed
 * entitlement, either of which is null unless supplied, since neither is initialized.
 */
using ZENVELIX.LeaveSvc.EmployeeLeaveExperienceEntitlements;
using ZENVELIX.LeaveSvc.EmployeeLeaveFixedEntitlements;
using ZENVELIX.LeaveSvc.EmployeeLeaveGrantEntitlements;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveTypes;

public class CustomizeELTDto
{
    public string AuditNote { get; set; }
    public EmployeeLeaveGrantEntitlementDto GrantEntitlement { get; set; }
    public EmployeeLeaveFixedEntitlementDto FixedEntitlement { get; set; }
}
