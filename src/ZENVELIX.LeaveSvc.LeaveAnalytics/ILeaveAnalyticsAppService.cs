/*
 * Query contract for company leave analytics in which every method takes the company id first.
 * Periods are passed as year and month integers, as a month string with a month count, or as a
 * reset-date string.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.LeaveAnalytics;

public interface ILeaveAnalyticsAppService : IApplicationService
{
    Task<LeaveDistributionDto> GetDistributionAsync(Guid companyId, int year, int month);

    Task<LeaveTrendDto> GetTrendAsync(Guid companyId, string fromMonth, int months);

    /// <summary>
    /// withinDays is a plain int; the signature sets no default or range.
    /// </summary>
    Task<CycleEndingAlertsDto> GetCycleEndingAlertsAsync(Guid companyId, int withinDays);

    Task<CycleEndingAlertDetailDto> GetCycleEndingAlertDetailAsync(
        Guid companyId, Guid leaveTypeId, string resetDate);

    /// <summary>
    /// This is the per-employee counterpart of GetTrendAsync and uses the same fromMonth string and
    /// months count.
    /// </summary>
    Task<EmployeeLeaveTakenDto> GetEmployeeLeaveTakenAsync(
        Guid companyId, Guid employeeId, string fromMonth, int months);

    Task<EmployeeCycleEndingAlertDetailDto> GetEmployeeCycleEndingAlertDetailAsync(
        Guid companyId, Guid employeeId, Guid leaveTypeId, string resetDate);
}
