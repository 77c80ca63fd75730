/*
 * Contract for creating, reading and deleting the applicable settings of a leave type, with every
 * call keyed by company and leave type.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;

namespace ZENVELIX.LeaveSvc.Applicables
{
    public interface IApplicableAppService : IApplicationService
    {
        Task<ApplicableDto> CreateAsync(
            Guid companyId,
            Guid leaveTypeId,
            CreateApplicableDto input,
            bool bypassStatusGuard = false);

        Task<ApplicableDto> GetAsync(
            Guid companyId,
            Guid leaveTypeId);

        Task DeleteAsync(
            Guid companyId,
            Guid leaveTypeId);
    }
}
