/*
 * Two shapes for balance projections: one per leave type with current balance, projected reset
 * amount, next reset date, encashable days and carry-forward and encashment flags, and a
 * per-employee wrapper that groups them as of a date. Decimal amounts start at 0.
 */
using System.Collections.Generic;
using System;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveMaps;

public class LeaveBalanceProjectionDto
{
    public Guid LeaveTypeId { get; set; }
    public string LeaveCode { get; set; }
    public Dictionary<string, string> LeaveTypeName { get; set; }
    public decimal CurrentBalance { get; set; } =0m;
    public decimal ProjectedResetDays { get; set; } = 0m;
    public DateTime? NextResetDate { get; set; }
    public decimal EncashableDays { get; set; } = 0m;
    public bool IsCarryForwardAllowed { get; set; }
    public bool IsEncashmentAllowed { get; set; }
}

/// <summary>
/// Projections starts as an empty list, so an employee with no leave types yields an empty list
/// rather than null.
/// </summary>
public class EmployeeLeaveBalanceProjectionsDto
{
    public Guid EmployeeId { get; set; }
    public DateTime AsOfDate { get; set; }
    public List<LeaveBalanceProjectionDto> Projections { get; set; } = new();
}
