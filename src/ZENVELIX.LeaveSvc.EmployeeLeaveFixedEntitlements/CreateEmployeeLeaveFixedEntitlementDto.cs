/*
 * Create, read and update shapes for a fixed leave entitlement. All three have an effective-after
 * date, an encashment flag, accrual and reset settings, advance options and a localized name map.
 * The read and update shapes add the record Id, and only the read shape adds a prorate-accrual
 * setting.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
using ZENVELIX.LeaveSvc.LeaveLedgers;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveFixedEntitlements
{

    public class CreateEmployeeLeaveFixedEntitlementDto
    {
        public DateTime EffectiveAfter { get; set; }
        public bool IsEncashmentAllowed { get; set; }
        public AccrualProperty Accrual { get; set; }

        // Applicable if  LeaveGrant is false.Not in use
        public bool IsResetAllowed { get; set; }
        public ResetObj Reset { get; set; }

        // Not in use
        public AdvanceOptionsGrantObj AdvanceOptions { get; set; }
        /// <summary>
        /// Starts as an empty dictionary, so an omitted name gives an empty map rather than null;
        /// the same holds on all three shapes.
        /// </summary>
        public Dictionary<string, NameProperty> EntitlementName { get; set; } = new();
    }

    public class EmployeeLeaveFixedEntitlementDto
    {
        public Guid Id { get; set; }
        public DateTime EffectiveAfter { get; set; }
        public bool IsEncashmentAllowed { get; set; }
        public AccrualProperty Accrual { get; set; }

        // Applicable if  IsGrantCreditRequired is false.Not in use
        public bool IsResetAllowed { get; set; }
        public ResetObj Reset { get; set; }
        /// <summary>
        /// Defaults to OnJoining whenever the property is not assigned, for instance when a
        /// serialized body leaves it out.
        /// </summary>
        public ProrateAccrualEnum ProrateAccrual { get; set; } = ProrateAccrualEnum.OnJoining;

        // Not in use
        public AdvanceOptionsGrantObj AdvanceOptions { get; set; }
        public Dictionary<string, NameProperty> EntitlementName { get; set; } = new();
    }

    /// <summary>
    /// Carries its own Id, unlike the create shape. It has no ProrateAccrual, so updates through
    /// this type cannot carry a proration value.
    /// </summary>
    public class UpdateEmployeeLeaveFixedEntitlementDto
    {
        public Guid Id { get; set; }
        public DateTime EffectiveAfter { get; set; }
        public bool IsEncashmentAllowed { get; set; }
        public AccrualProperty Accrual { get; set; }
        // Applicable if  IsGrantCreditRequired is false.Not in use
        public bool IsResetAllowed { get; set; }
        public ResetObj Reset { get; set; }

        // Not in use
        public AdvanceOptionsGrantObj AdvanceOptions { get; set; }
        public Dictionary<string, NameProperty> EntitlementName { get; set; } = new();
    }
}
