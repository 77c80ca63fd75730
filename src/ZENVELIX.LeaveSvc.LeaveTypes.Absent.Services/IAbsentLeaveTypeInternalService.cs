/*
 * Declares an internal call that provisions an Absent company leave type from a request DTO and
 * returns a response DTO, with an optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using ZENVELIX.LeaveSvc.LeaveTypes.Absent.Dtos;

namespace ZENVELIX.LeaveSvc.LeaveTypes.Absent.Services;

public interface IAbsentLeaveTypeInternalService
{
    Task<ProvisionAbsentCompanyLeaveTypeResponseDto> ProvisionAsync(
        ProvisionAbsentCompanyLeaveTypeRequestDto request,
        CancellationToken cancellationToken = default);
}
