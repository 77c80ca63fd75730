/*
 * Carries the input for creating an experience-based leave entitlement. It holds an optional id, a
 * name dictionary, an effective-after rule, an optional date window and accrual settings. Reset
 * and on-demand encashment policies each come with their own enabling flag, and advance options
 * have none.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.ExperienceBased;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

namespace ZENVELIX.LeaveSvc.LeaveExperienceEntitlements;

public class CreateLeaveExperienceEntitlementDto
{
    public Guid? Id { get; set; }

    /// <summary>
    /// Starts as an empty dictionary, so a request that omits the name has no entries rather than
    /// null.
    /// </summary>
    public Dictionary<string, string> EntitlementName { get; set; } = new Dictionary<string, string>();

    public EffectiveAfterProperty EffectiveAfter { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public AccrualProperty Accrual { get; set; }

    public bool IsResetAllowed { get; set; }

    public ExperienceResetPolicy Reset { get; set; } 

    public bool IsOnDemandEncashmentEnabled { get; set; }

    public OnDemandEncashmentPolicy OnDemandEncashment { get; set; } 

    public AdvanceOptionsGrantObj AdvanceOptions { get; set; } 
}
