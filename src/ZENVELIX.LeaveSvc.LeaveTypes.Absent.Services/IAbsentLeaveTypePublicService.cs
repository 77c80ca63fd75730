/*
 * Declares the public contract for reading and patching an Absent company leave type's
 * configuration. Apart from the company-wide summary, each method addresses one leave type by
 * company id and company leave type id and covers one section: basic details, entitlement,
 * restrictions or applicability. Only basic details and restrictions can be patched. Each patch
 * takes an ifMatch string and returns the same response DTO type as the matching read.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZENVELIX.LeaveSvc.LeaveTypes.Absent.Dtos;

namespace ZENVELIX.LeaveSvc.LeaveTypes.Absent.Services;

public interface IAbsentLeaveTypePublicService
{
    /// <summary>
    /// Takes only a company id, so the summary is not tied to one leave type.
    /// </summary>
    Task<AbsentCltSummaryResponseDto> GetSummaryAsync(Guid companyId, CancellationToken cancellationToken = default);

    /// <summary>
    /// Basic-details view for an Absent company leave type.
    /// </summary>
    Task<AbsentBasicDetailsResponseDto> GetBasicDetailsAsync(
        Guid companyId,
        Guid companyLeaveTypeId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Absent basic-details PATCH, checked against <paramref name="ifMatch"/>.
    /// </summary>
    Task<AbsentBasicDetailsResponseDto> PatchBasicDetailsAsync(
        Guid companyId,
        Guid companyLeaveTypeId,
        UpdateAbsentBasicDetailsRequestDto request,
        string ifMatch,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Entitlement has a read here but no patch.
    /// </summary>
    Task<AbsentEntitlementResponseDto> GetEntitlementAsync(
        Guid companyId,
        Guid companyLeaveTypeId,
        CancellationToken cancellationToken = default);

    Task<AbsentRestrictionsResponseDto> GetRestrictionsAsync(
        Guid companyId,
        Guid companyLeaveTypeId,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// The ifMatch string plays the same role as in PatchBasicDetailsAsync, and the result has the
    /// same type as GetRestrictionsAsync.
    /// </summary>
    Task<AbsentRestrictionsResponseDto> PatchRestrictionsAsync(
        Guid companyId,
        Guid companyLeaveTypeId,
        UpdateAbsentRestrictionsRequestDto request,
        string ifMatch,
        CancellationToken cancellationToken = default);

    /// <summary>
    /// Like entitlement, applicability is read-only in this contract.
    /// </summary>
    Task<AbsentApplicabilityResponseDto> GetApplicabilityAsync(
        Guid companyId,
        Guid companyLeaveTypeId,
        CancellationToken cancellationToken = default);
}
