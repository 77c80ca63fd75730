/*
 * Declares lookups that other services call for leave data. They cover a company leave type,
 * employee leave applications split into annual and non-annual by date range, applications waiting
 * on rejoin confirmation, a single application and an employee's leave days for a range.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

namespace ZENVELIX.LeaveSvc.LeaveSvcInterServices
{
    public interface ILeaveSvcInterSvcAppService : IApplicationService
    {
        Task<ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypeDto> GetAsync(Guid companyId, Guid leaveTypeId);

        Task<List<EmployeeLeaveApplicationDto>> GetAnnualELAByRange(Guid companyId, DateTime startDate, DateTime endDate);

        Task<List<EmployeeLeaveApplicationDto>> GetAllExceptAnnualELAByRange(Guid companyId, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Takes no parameters at all, not even a company id, unlike every other method here.
        /// </summary>
        Task<List<EmployeeLeaveApplicationDto>> GetAllLeaveIsRejoinedConfRequiredAndLeaveResumptionCreatedInWait();

        /// <summary>
        /// getDetails is required, so each caller must choose explicitly.
        /// </summary>
        Task<EmployeeLeaveApplicationDto> ReadAsync(Guid companyId, Guid elaId, bool getDetails);

        /// <summary>
        /// Get employee leave days for a date range
        /// </summary>
        Task<EmployeeLeaveDaysResultDto> GetEmployeeLeaveDaysAsync(Guid companyId, Guid employeeId, DateTime startDate, DateTime endDate, bool includeNonCountedSpanDays = false);
    }
}
