/*
 * ABP paged and sorted list request, plus a free-text Filter string.
 */
using Volo.Abp.Application.Dtos;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;

public class LeaveResumptionRequest1Dto : PagedAndSortedResultRequestDto
{
    public string Filter { get; set; }
}
