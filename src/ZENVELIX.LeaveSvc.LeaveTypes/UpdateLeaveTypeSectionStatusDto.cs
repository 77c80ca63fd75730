/*
 * Carries a leave type's configuration status, which defaults to Completed when the caller omits
 * it.
 */
using ZENVELIX.LeaveSvc.Leave;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace ZENVELIX.LeaveSvc.LeaveTypes;
public class UpdateLeaveTypeSectionStatusDto
{
    public ConfigurationStatusEnum ConfigurationStatus { get; set; } = ConfigurationStatusEnum.Completed;
}
