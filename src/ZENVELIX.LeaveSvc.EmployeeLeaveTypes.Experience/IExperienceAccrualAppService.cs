using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveTypes.Experience;

/// <summary>
/// Operational entry points for experience-accrual maintenance.
/// </summary>
public interface IExperienceAccrualAppService : IApplicationService
{
    /// <summary>
    /// Run the daily experience-accrual job. Returns the count of new journal
    /// entries created.
    /// </summary>
    /// <param name="runDate">The run date.</param>
    Task<int> RunDailyExperienceAccrualJobAsync(DateTime runDate);

    /// <summary>
    /// Populates the experience ledger for one ELT up to the given horizon date.
    /// </summary>
    Task PopulateExperienceLedgerAsync(Guid employeeLeaveTypeId, DateTime horizonDate);
}
