/*
 * Carries the same entitlement settings as LeaveGrantEntitlementDto but has no Id, so the payload
 * itself does not name which entitlement it targets.
 */
using FluentValidation;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements
{
    public class UpdateLeaveGrantEntitlementDto
    {
        public EffectiveAfterProperty EffectiveAfter { get; set; }

        public bool IsGrantCreditRequired { get; set; }

        public bool IsLimitedOnFrequency { get; set; }

        public GrantFrequencyLimit GrantFrequencyLimit { get; set; }

        public GrantRestrictionsObj GrantCreditRestriction { get; set; }

        public bool IsResetAllowed { get; set; }

        public ResetObj Reset { get; set; }

        /// <summary>
        /// This property has the type that AdvanceOptionsGrantValidator checks.
        /// </summary>
        public AdvanceOptionsGrantObj AdvanceOptions { get; set; }
    }
}
