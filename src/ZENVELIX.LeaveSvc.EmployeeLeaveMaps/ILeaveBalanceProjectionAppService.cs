/*
 * Contract returning one employee's leave balance projections within a company. asOfDate is
 * optional and defaults to null when omitted.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveMaps;

public interface ILeaveBalanceProjectionAppService : IApplicationService
{
    Task<EmployeeLeaveBalanceProjectionsDto> GetEmployeeProjectionsAsync(Guid companyId,
        Guid employeeId, DateTime? asOfDate = null);
}
