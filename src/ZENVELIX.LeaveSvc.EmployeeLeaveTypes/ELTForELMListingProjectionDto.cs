/*
 * Compact per-leave-type row nested in the employee listing projection, with identity, display,
 * pay and entitlement settings, health status and balance figures. Balance, consumed and
 * entitlement amounts are decimals, while LeaveBooked is an int count. The two nullable flags
 * default to false, so null appears only when explicitly assigned.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveTypes;

public class ELTForELMListingProjectionDto : EntityDto<Guid>
{
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string,string> LeaveTypeName { get; set; }
    public string LeaveCode { get; set; }
    public LeavePayType PayType { get; set; }
    public string LeaveColor { get; set; }
    public string LeaveIcon { get; set; }
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public decimal LeaveBalance { get; set; }
    public int LeaveBooked { get; set; }
    public decimal ConsumedDays { get; set; } = 0;
    public decimal EntitlementDays { get; set; } = 0;
    public LeaveHealthStatusEnum HealthStatus { get; set; }
    public bool? EnableAccrualBalanceTracking { get; set; } = false;
    public bool? AllowEncashment { get; set; } = false;
}
