/*
 * Holds a stored leave grant entitlement identified by a Guid. It groups the effective-after
 * timing, grant credit, frequency limit, credit restriction, reset and advance options as nested
 * objects.
 */
using FluentValidation;
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements
{
    public class LeaveGrantEntitlementDto
    {
        public Guid Id { get; set; }

        public EffectiveAfterProperty EffectiveAfter { get; set; }

        public bool IsGrantCreditRequired { get; set; }

        public bool IsLimitedOnFrequency { get; set; }

        /// <summary>
        /// Nothing in the class ties the boolean flags to their matching objects; each property is
        /// set on its own.
        /// </summary>
        public GrantFrequencyLimit GrantFrequencyLimit { get; set; }

        public GrantRestrictionsObj GrantCreditRestriction { get; set; }

        public bool IsResetAllowed { get; set; }

        public ResetObj Reset { get; set; }

        public AdvanceOptionsGrantObj AdvanceOptions { get; set; }
    }
}
