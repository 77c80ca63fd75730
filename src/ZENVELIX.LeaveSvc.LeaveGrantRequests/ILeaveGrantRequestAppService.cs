/*
 * CRUD contract for leave grant requests, each addressed by a single Id with no company argument.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace ZENVELIX.LeaveSvc.LeaveGrantRequests;
public interface ILeaveGrantRequestAppService : IApplicationService
{
    Task<LeaveGrantRequestDto> CreateAsync(CreateLeaveGrantRequestDto leaveGrantRequest);
    Task<LeaveGrantRequestDto> ReadAsync(Guid Id);
    /// <summary>
    /// The paged list is driven by GetLeaveGrantListDto and returns ABP's PagedResultDto with a
    /// total count.
    /// </summary>
    Task<PagedResultDto<LeaveGrantRequestDto>> ReadListAsync(GetLeaveGrantListDto input);
    Task<LeaveGrantRequestDto> UpdateAsync(Guid Id ,UpdateLeaveGrantRequestDto leaveGrantRequest);
    Task DeleteAsync(Guid Id);

}
