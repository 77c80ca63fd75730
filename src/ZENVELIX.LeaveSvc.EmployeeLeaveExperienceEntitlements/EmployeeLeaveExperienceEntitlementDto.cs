/*
 * Read shape of an experience-based leave entitlement, bounded by StartDate and EndDate. It
 * carries a localized name, accrual and reset policies, and on-demand encashment settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
using ZENVELIX.LeaveSvc.LeaveLedgers;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.ExperienceBased;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveExperienceEntitlements
{
    public class EmployeeLeaveExperienceEntitlementDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// The name map holds plain strings, unlike the NameProperty maps used by the other
        /// entitlement shapes.
        /// </summary>
        public Dictionary<string, string> EntitlementName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Nullable, so records without the old flag read as null. New code reads
        /// IsOnDemandEncashmentEnabled instead, and the Obsolete attribute flags any remaining
        /// uses.
        /// </summary>
        [Obsolete("Use IsOnDemandEncashmentEnabled. Will be removed post-migration.")]
        public bool? IsEncashmentAllowed { get; set; }
        public AccrualProperty Accrual { get; set; }

        // Applicable if  IsGrantCreditRequired is false.Not in use
        public bool IsResetAllowed { get; set; }
        public ExperienceResetPolicy Reset { get; set; }
        public bool IsOnDemandEncashmentEnabled { get; set; }
        public OnDemandEncashmentPolicy OnDemandEncashment { get; set; }
        // Not in use
        public AdvanceOptionsGrantObj AdvanceOptions { get; set; }

    }
}
