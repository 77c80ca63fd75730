/*
 * Shapes one leave type row for a list view: localized name, code, color, icon, pay type, active
 * flag, plain-text description and leave unit, all keyed by the Guid id from EntityDto.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class LTForListingDto : EntityDto<Guid>
{
    public Dictionary<string, string> LeaveTypeName { get; set; } = null!;
    public string LeaveCode { get; set; } = null!;
    public string LeaveColor { get; set; } = null!;
    public string LeaveIcon { get; set; } = null!;
    public LeavePayType PayType { get; set; }
    public bool IsActive { get; set; }
    public string Description { get; set; } = null!;
    public LeaveUnit UnitOfLeave { get; set; }
}
