using System;
using System.Threading.Tasks;

namespace ZENVELIX.LeaveSvc.RestrictionApplicable
{
    /// <summary>
    /// Exposes restriction-applicability checks.
    /// </summary>
    public interface IRestrictionApplicableAppService
    {
        /// <summary>
        /// Is the restriction applicable for this leave type, employee and date range?
        /// </summary>
        Task<RestrictionApplicableDto> GetRestrictionApplicableAsync(
            Guid companyId,
            Guid leaveTypeId,
            Guid employeeId,
            DateTime? startDate,
            DateTime? endDate);

        /// <summary>
        /// Variant of the above for a grant update of an existing leave application.
        /// </summary>
        Task<RestrictionApplicableDto> GetRestrictionApplicableGrantUpdateAsync(
            Guid companyId,
            Guid leaveTypeId,
            Guid employeeId,
            Guid employeeLeaveApplicationId,
            DateTime? startDate,
            DateTime? endDate);
    }
}
