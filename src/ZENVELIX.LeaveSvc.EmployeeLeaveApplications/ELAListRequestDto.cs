/*
 * Carries filters for a paged, sorted leave application list, with paging and sorting inherited
 * from PagedAndSortedResultRequestDto. Every filter is nullable or a reference type, so a filter
 * left unset stays null and can be told apart from one that was given.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.LeaveTypes;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class ELAListRequestDto : PagedAndSortedResultRequestDto
{
    public string Filter { get; set; }
    public string LanguageKey { get; set; }
    public Guid? LeaveTypeId { get; set; }
    public Guid? EmployeeLeaveTypeId { get; set; }
    public Guid? EmployeeId { get; set; }
    public LeaveUnit? UnitOfLeave { get; set; }
    public LeavePayType? PayType { get; set; }
    public bool? HasRejoined { get; set; }
    public LeaveApplicationRejoiningStatusEnum? RejoiningStatus { get; set; }
    public LeaveApplicationApprovalStatusEnum? ApprovalStatus { get; set; }
    public ICollection<Guid> EmployeePlaceholderIds { get; set; }
    public DateValidityDto LeavePeriod { get; set; }
    public DateTime? AppliedOn { get; set; }
    /// <summary>
    /// GetOnlyHistory and GetOnlyPending are separate flags, and nothing in this type stops both
    /// being set at once.
    /// </summary>
    public bool? GetOnlyHistory { get; set; }
    public bool? GetOnlyPending { get; set; }

}
