/*
 * Holds the filters for a paged, sorted list of leave grant requests; each filter is nullable, so
 * a caller can leave any of them unset, and paging and sorting come from the inherited ABP request
 * type.
 */
using System;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.LeaveGrantRequests
{
    public class GetLeaveGrantListDto : PagedAndSortedResultRequestDto
    {
        public Guid? CompanyId { get; set; }
        public Guid? LeaveTypeId { get; set; }
        public Guid? EmployeeId { get; set; }
        public Guid? EmployeeLeaveTypeId { get; set; }
        public Guid? ReportingToEmployeeId { get; set; }
        public Guid? ApproverEmployeeId { get; set; }
        public ApprovalStatusEnum? ApprovalStatus { get; set; }
    }
}
