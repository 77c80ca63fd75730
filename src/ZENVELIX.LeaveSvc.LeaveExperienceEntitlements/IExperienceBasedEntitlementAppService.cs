using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.LeaveExperienceEntitlements;

public interface IExperienceBasedEntitlementAppService : IApplicationService
{
    /// <summary>
    /// The whole tier set is passed at once; allowSlabRemoval defaults to false, so a caller must
    /// opt in explicitly.
    /// </summary>
    Task<List<LeaveExperienceEntitlementDto>> CreateAsync(Guid companyId, Guid leaveTypeId,
        ICollection<CreateLeaveExperienceEntitlementDto> input, bool allowSlabRemoval = false);
    Task<List<LeaveExperienceEntitlementDto>> GetListAsync(Guid companyId, Guid leaveTypeId);

    /// <summary>
    /// Backfills the day offsets of the tier rows under <paramref name="leaveTypeId"/>.
    /// Returns the number of rows updated.
    /// </summary>
    Task<int> BackfillDojOffsetsAsync(Guid companyId, Guid leaveTypeId);
}
