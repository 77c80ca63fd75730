/*
 * Paged and sorted query parameters for the employee listing: free-text filter, language key, an
 * optional leave type, a financial-year window and a target date. TargetDate is not nullable, so
 * an omitted value arrives as DateTime.MinValue.
 */
using System;
using Volo.Abp.Application.Dtos;
using ZENVELIX.LeaveSvc.LeaveTypes;
namespace ZENVELIX.LeaveSvc.EmployeeLeaveMaps;

public class ELMForLBListingRequestDto : PagedAndSortedResultRequestDto
{
    public string Filter { get; set; }
    public string LanguageKey { get; set; }
    public Guid? LeaveTypeId { get; set; }
    public DateValidityDto FinancialYear { get; set; }
    public DateTime TargetDate { get; set; }
}
