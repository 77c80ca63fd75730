/*
 * Declares reading, creating and deleting the restriction configuration of a company leave type;
 * no update method is declared.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Restrictions;

namespace ZENVELIX.LeaveSvc.Restrictions
{
    public interface IRestrictionAppService : IApplicationService
    {
        /// <summary>
        /// Deletion needs the restriction id on top of the company and leave type ids.
        /// </summary>
        Task DeleteAsync(
                        Guid companyId,
                        Guid leaveTypeId,
                        Guid restrictionId);

        Task<RestrictionDto> GetRestrictionsAsync(
                Guid companyId,
                Guid leaveTypeId);

        /// <summary>
        /// bypassStatusGuard defaults to false, so only a caller that passes true opts out of the
        /// guard.
        /// </summary>
        Task<RestrictionDto> CreateRestrictionsAsync(
            Guid companyId,
            Guid leaveTypeId,
            CreateRestrictionDto input,
            bool bypassStatusGuard = false);
            


    }
}
