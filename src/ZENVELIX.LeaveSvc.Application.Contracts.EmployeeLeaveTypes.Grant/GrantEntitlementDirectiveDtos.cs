/*
 * Carries the grant entitlement directive over the wire: its effective-after setting, flags for
 * credit, frequency limits and reset, and the objects holding each one's details.
 */
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant;

/// <summary>
/// Wire shape for the grant entitlement directive.
/// </summary>
public class GrantEntitlementDirectiveDto
{
    public EffectiveAfterProperty EffectiveAfter { get; set; }

    public bool IsGrantCreditRequired { get; set; }

    public bool IsLimitedOnFrequency { get; set; }

    public GrantFrequencyLimit? GrantFrequencyLimit { get; set; }

    public GrantRestrictionsObj? GrantCreditRestriction { get; set; }

    public bool IsResetAllowed { get; set; }

    /// <summary>
    /// Reset and AdvanceOptions stay null until assigned; default! only silences warnings.
    /// </summary>
    public ResetObj Reset { get; set; } = default!;

    public AdvanceOptionsGrantObj AdvanceOptions { get; set; } = default!;
}
