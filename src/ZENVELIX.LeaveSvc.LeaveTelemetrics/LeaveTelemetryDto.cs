/*
 * Output shape for leave telemetry; FullAuditedEntityDto<string> adds a string Id and the
 * creation, modification and deletion audit fields.
 */
using Volo.Abp.Application.Dtos;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.LeaveTelemetrics;

public class LeaveTelemetryDto : FullAuditedEntityDto<string>
{
    public int LeaveBalance { get; set; }
    public int LeaveBooked { get; set; }
    public DateValidity FinancialYear { get; set; }
}
