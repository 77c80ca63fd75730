/*
 * Adds a text filter and a language key to paging and sorting.
 */
using Volo.Abp.Application.Dtos;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class LTForListingRequestDto : PagedAndSortedResultRequestDto
{
    public string Filter { get; set; } = null!;
    public string LanguageKey { get; set; } = null!;
}
