using System;
using System.Threading;
using System.Threading.Tasks;
using ZENVELIX.LeaveSvc.LeaveTypes.CompensatoryOff.Dtos;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.LeaveTypes.CompensatoryOff.Services;

/// <summary>
/// Public facade for Compensatory Off leave-type operations.
/// </summary>
public interface ICompensatoryOffLeaveTypePublicService
{
    /// <summary>
    /// Company-wide summary, unscoped by leave type id. Restrictions below use the shared
    /// RestrictionDto rather than a Comp Off specific type.
    /// </summary>
    Task<CompOffCltSummaryResponseDto> GetSummaryAsync(Guid companyId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Returns the Basic Details view for the specified Comp Off company leave type.
    /// </summary>
    Task<CompOffBasicDetailsResponseDto> GetBasicDetailsAsync(
        Guid companyId,
        Guid companyLeaveTypeId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// PATCHes the Compensatory Off Basic Details, checked against <paramref name="ifMatch"/>.
    /// </summary>
    Task<CompOffBasicDetailsResponseDto> PatchBasicDetailsAsync(
        Guid companyId,
        Guid companyLeaveTypeId,
        UpdateCompOffBasicDetailsRequestDto request,
        string ifMatch,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Get restriction configuration for a Compensatory Off leave type.
    /// </summary>
    Task<RestrictionDto> GetRestrictionsAsync(
        Guid companyId,
        Guid companyLeaveTypeId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Update restriction configuration for a Compensatory Off leave type.
    /// </summary>
    Task<RestrictionDto> UpdateRestrictionsAsync(
        Guid companyId,
        Guid companyLeaveTypeId,
        CreateRestrictionDto input,
        CancellationToken cancellationToken = default);
}
