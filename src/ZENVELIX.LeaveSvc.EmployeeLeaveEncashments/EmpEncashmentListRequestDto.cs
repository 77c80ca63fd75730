/*
 * Query parameters for listing leave encashment records. Paging and sorting are inherited from
 * ABP's paged-and-sorted request, and optional filters are layered on top. Every filter is
 * nullable, so an omitted value arrives as null and that filter does not apply. Each property's
 * Description attribute documents its meaning for API consumers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveEncashments
{
    /// <summary>
    /// Inherits SkipCount, MaxResultCount and Sorting from ABP's PagedAndSortedResultRequestDto.
    /// </summary>
    public class EmpEncashmentListRequestDto : Volo.Abp.Application.Dtos.PagedAndSortedResultRequestDto
    {
        [Description("Free-text search on employee name (multilingual, case-insensitive substring) or employee code (case-insensitive exact match).")]
        public string? Filter { get; set; }


        [Description("Language key used to resolve the multilingual employee name for Filter search. Examples: en, ar. Defaults to en when not supplied.")]
        public string? LanguageKey { get; set; }


        [Description("Optional. Filter by leave type ID. Returns only records whose leave type matches this ID.")]
        public Guid? LeaveTypeId { get; set; }


        [Description("Optional. Filter by employee leave type ID (unique per employee per leave type). Use to retrieve all encashment applications raised by one employee for a specific leave type.")]
        public Guid? EmployeeLeaveTypeId { get; set; }


        [Description("Optional. Filter by employee ID. Returns all leave payment applications raised by this employee.")]
        public Guid? EmployeeId { get; set; }


        /// <summary>
        /// Kept nullable so that 0 = None stays a real filter value, distinct from leaving the
        /// filter out.
        /// </summary>
        [Description("Optional. Filter by unit of leave. Allowed values: 0 = None, 1 = Days, 2 = Hours.")]
        public LeaveUnit? UnitOfLeave { get; set; }

        /// <summary>
        /// True, false and null each select a different subset, so this must stay a nullable bool;
        /// a plain bool would lose the return-all case.
        /// </summary>
        [Description("Optional. true = return unpaid records only. false = return paid records only. Omit to return all records regardless of paid/unpaid status.")]
        public bool? GetUnpaidOnly { get; set; }


        /// <summary>
        /// The numeric values listed in the description must be kept in step with this enum's
        /// members if the enum changes.
        /// </summary>
        [Description("Optional. Filter by approval status. Allowed values: 0 = NotApplicable, 1 = UnAssigned, 2 = Pending, 3 = Rejected, 4 = InProgress, 5 = PartiallyApproved, 6 = Approved, 7 = Cancelled, 8 = Withdraw.")]
        public LeavePaymentApplicationApprovalStatusEnum? ApprovalStatus { get; set; }


        /// <summary>
        /// Null means no placeholder filtering at all; the IDs are matched against the list rows'
        /// EmployeePlaceholderId.
        /// </summary>
        [Description("Optional. Filter by a list of employee placeholder IDs (e.g. all employees in a department). Returns records whose EmployeePlaceholderId is in this collection.")]
        public ICollection<Guid>? EmployeePlaceholderIds { get; set; }


        [Description("Optional. Filter by exact application date (time component ignored). Format: ISO 8601, e.g. 2024-06-01T00:00:00Z.")]
        public DateTime? ApplicationDate { get; set; }

    }
}
