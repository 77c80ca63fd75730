/*
 * Carries a company's id, its name keyed by string, and the leave types attached to that company
 * as one transfer shape.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;

namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes;

public class CompanyLeaveTypeDto
{
    public Guid Id { get; set; }
    public Dictionary<string, NameProperty> CompanyName { get; set; }
    public ICollection<LeaveTypeDto> LeaveTypes { get; set; }
}
