/*
 * Describes one experience-based entitlement row: its localized name, when it takes effect,
 * accrual, optional reset policy, the on-demand encashment switch and policy, and grant advance
 * options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.ExperienceBased;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class ExperienceBasedLeaveEntitlementDto
{
    public Guid Id { get; set; }
    /// <summary>
    /// Declared non-null but given no value, so it stays null until the creator or deserializer
    /// fills it.
    /// </summary>
    public Dictionary<string, string> EntitlementName { get; set; } = null!;
    public EffectiveAfterProperty EffectiveAfter { get; set; } = null!;

    /// <summary>
    /// Superseded by IsOnDemandEncashmentEnabled. The two flags are not kept in step here.
    /// </summary>
    [Obsolete("Use IsOnDemandEncashmentEnabled. Will be removed post-migration.")]
    public bool? IsEncashmentAllowed { get; set; }

    public AccrualProperty Accrual { get; set; }
    public bool IsResetAllowed { get; set; }
    public ExperienceResetPolicy? Reset { get; set; }

    /// <summary>
    /// Whether this row supports on-demand encashment.
    /// </summary>
    public bool IsOnDemandEncashmentEnabled { get; set; } = false;

    /// <summary>
    /// On-demand encashment policy.
    /// </summary>
    public OnDemandEncashmentPolicy? OnDemandEncashment { get; set; }

    public AdvanceOptionsGrantObj AdvanceOptions { get; set; }
}
