/*
 * Dashboard-panel queries for one company's leave overview, each taking the company id first.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.LeaveOverview;

public interface ILeaveOverviewAppService : IApplicationService
{
    Task<EmployeeOffTodaySummaryDto> GetEmployeeOffTodayAsync(Guid companyId);

    /// <summary>
    /// top defaults to 3 here and in GetActionRequiredAsync.
    /// </summary>
    Task<PendingRequestPanelDto> GetPendingRequestsAsync(Guid companyId, int top = 3);

    Task<ActionRequiredPanelDto> GetActionRequiredAsync(Guid companyId, int top = 3);

    /// <summary>
    /// fromDate is a string that defaults to null, and days defaults to 10.
    /// </summary>
    Task<WhosOffScheduleDto> GetWhosOffScheduleAsync(Guid companyId, string fromDate = null, int days = 10);
}
