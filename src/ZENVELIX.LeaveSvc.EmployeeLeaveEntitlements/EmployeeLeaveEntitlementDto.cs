/*
 * Defines create, read and update shapes for an employee's leave entitlement in general, fixed and
 * grant flavours. The general create shape uses effective-after, encashment, accrual, reset and
 * advance-option settings. The fixed variants carry accrual, while the grant variants carry a
 * leave grant instead. The read and general update shapes carry both. Apart from the general
 * create shape, all share a localized entitlement name, an effective-from date, reset settings and
 * more-options settings.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.SharedDomainClassDtos;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveEntitlements
{
    /// <summary>
    /// Unlike the other shapes here, uses the domain AccrualProperty and ResetObj types rather than
    /// AccrualPropertyDto and ResetPropertyDto, and has no EffectiveFrom or MoreOptions.
    /// </summary>
    public class CreateEmployeeLeaveEntitlementDto
    {
        public EffectiveAfterProperty EffectiveAfter { get; set; }

        public bool IsEncashmentAllowed { get; set; }
        public AccrualProperty Accrual { get; set; }

        // Applicable if  LeaveGrant is false.Not in use
        public bool IsResetAllowed { get; set; }
        public ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement.ResetObj Reset { get; set; }

        // Not in use
        public ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement.AdvanceOptionsGrantObj AdvanceOptions { get; set; }
        /// <summary>
        /// Starts as an empty dictionary, so a body that omits the name yields an empty map rather
        /// than null. The other shapes in this file start null.
        /// </summary>
        public Dictionary<string, NameProperty> EntitlementName { get; set; } = new();
    }

    /// <summary>
    /// Fixed variant: accrual settings, no LeaveGrant.
    /// </summary>
    public class CreateFixedEmployeeLeaveEntitlementDto
    {
        public Dictionary<string, NameProperty> EntitlementName { get; set; }
        public DateTime EffectiveFrom { get; set; }
        public AccrualPropertyDto Accrual { get; set; }
        public ResetPropertyDto Reset { get; set; }
        public LeaveEntitlementMoreOptionProperty MoreOptions { get; set; }
    }

    /// <summary>
    /// Grant variant: LeaveGrant takes the place of accrual settings.
    /// </summary>
    public class CreateGrantEmployeeLeaveEntitlementDto
    {
        public Dictionary<string, NameProperty> EntitlementName { get; set; }
        public DateTime EffectiveFrom { get; set; }
        public LeaveGrantProperty LeaveGrant { get; set; }
        public ResetPropertyDto Reset { get; set; }
        public LeaveEntitlementMoreOptionProperty MoreOptions { get; set; }
    }

    /// <summary>
    /// Read shape with both Accrual and LeaveGrant. It also has Id and the creation, modification
    /// and deletion audit fields from ABP's FullAuditedEntityDto.
    /// </summary>
    public class EmployeeLeaveEntitlementDto : FullAuditedEntityDto<Guid>
    {
        public Dictionary<string, NameProperty> EntitlementName { get; set; }
        public DateTime EffectiveFrom { get; set; }
        public AccrualPropertyDto Accrual { get; set; }
        public LeaveGrantProperty LeaveGrant { get; set; }
        public ResetPropertyDto Reset { get; set; }
        public LeaveEntitlementMoreOptionProperty MoreOptions { get; set; }
    }

    /// <summary>
    /// Update shape that takes the record Id in the body, unlike the fixed and grant update shapes
    /// below.
    /// </summary>
    public class UpdateEmployeeLeaveEntitlementDto
    {
        public Guid Id { get; set; }
        public Dictionary<string, NameProperty> EntitlementName { get; set; }
        public DateTime EffectiveFrom { get; set; }
        public AccrualPropertyDto Accrual { get; set; }
        public LeaveGrantProperty LeaveGrant { get; set; }
        public ResetPropertyDto Reset { get; set; }
        public LeaveEntitlementMoreOptionProperty MoreOptions { get; set; }
    }

    /// <summary>
    /// Mirrors the fixed create shape field for field.
    /// </summary>
    public class UpdateFixedEmployeeLeaveEntitlementDto
    {
        public Dictionary<string, NameProperty> EntitlementName { get; set; }
        public DateTime EffectiveFrom { get; set; }
        public AccrualPropertyDto Accrual { get; set; }
        public ResetPropertyDto Reset { get; set; }
        public LeaveEntitlementMoreOptionProperty MoreOptions { get; set; }
    }

    /// <summary>
    /// Mirrors the grant create shape field for field.
    /// </summary>
    public class UpdateGrantEmployeeLeaveEntitlementDto
    {
        public Dictionary<string, NameProperty> EntitlementName { get; set; }
        public DateTime EffectiveFrom { get; set; }
        public LeaveGrantProperty LeaveGrant { get; set; }
        public ResetPropertyDto Reset { get; set; }
        public LeaveEntitlementMoreOptionProperty MoreOptions { get; set; }
    }
}
