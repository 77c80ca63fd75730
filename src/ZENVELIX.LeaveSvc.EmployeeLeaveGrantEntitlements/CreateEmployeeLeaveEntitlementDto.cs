/*
 * Create, read and update shapes for a grant-based leave entitlement spanning StartDate to
 * EndDate. Each carries whether a grant credit is required, a frequency limit with its on/off
 * flag, credit restrictions, and reset and advance-option settings. Only the update shape adds an
 * Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveGrantEntitlements
{
    public class CreateEmployeeLeaveGrantEntitlementDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public bool IsGrantCreditRequired { get; set; }
        /// <summary>
        /// On/off switch for GrantFrequencyLimit. Both properties appear together in all three
        /// shapes, so a change to one should be made in each.
        /// </summary>
        public bool IsLimitedOnFrequency { get; set; }
        public GrantFrequencyLimit GrantFrequencyLimit { get; set; }
        /// <summary>
        /// Restrictions on crediting a grant, held in the shared GrantRestrictionsObj type.
        /// </summary>
        public GrantRestrictionsObj GrantCreditRestriction { get; set; }

        // Applicable if  IsGrantCreditRequired is false.Not in use
        public bool IsResetAllowed { get; set; }
        public ResetObj Reset { get; set; }

        // Not in use
        public AdvanceOptionsGrantObj AdvanceOptions { get; set; }
    }




    /// <summary>
    /// Read shape. It has no Id, so it matches the create shape field for field.
    /// </summary>
    public class EmployeeLeaveGrantEntitlementDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public bool IsGrantCreditRequired { get; set; }
        public bool IsLimitedOnFrequency { get; set; }
        public GrantFrequencyLimit GrantFrequencyLimit { get; set; }
        public GrantRestrictionsObj GrantCreditRestriction { get; set; }

        // Applicable if  IsGrantCreditRequired is false.Not in use
        public bool IsResetAllowed { get; set; }
        public ResetObj Reset { get; set; }

        // Not in use
        public AdvanceOptionsGrantObj AdvanceOptions { get; set; }
    }

    /// <summary>
    /// Same fields as the other two shapes plus Id, which names the record being updated.
    /// </summary>
    public class UpdateEmployeeLeaveGrantEntitlementDto
    {
        public Guid Id { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public bool IsGrantCreditRequired { get; set; }
        public bool IsLimitedOnFrequency { get; set; }
        public GrantFrequencyLimit GrantFrequencyLimit { get; set; }
        public GrantRestrictionsObj GrantCreditRestriction { get; set; }

        // Applicable if  IsGrantCreditRequired is false.Not in use
        public bool IsResetAllowed { get; set; }
        public ResetObj Reset { get; set; }

        // Not in use
        public AdvanceOptionsGrantObj AdvanceOptions { get; set; }
    }
}
