/*
 * Carries one customized grant entitlement for an employee leave type within a company, plus an
 * optional admin note; the other three members are marked Required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ZENVELIX.LeaveSvc.EmployeeLeaveGrantEntitlements;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant
{
    public class CustomizeGrantEntitlementDto
    {
        [Required]
        public Guid EmployeeLeaveTypeId { get; set; }

        [Required]
        public Guid CompanyId { get; set; }

        [Required]
        public EmployeeLeaveGrantEntitlementDto GrantCustomEntitlement { get; set; }

        public string? AdminNote { get; set; }
    }
}
