/*
 * Carries one employee leave type's balance as of a given date in the stated unit, with
 * LeaveBalance starting at zero when not set.
 */
using System;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveLedgers;

public class EmployeeLeaveLedgerBalanceDto
{
    public Guid EmployeeLeaveTypeId { get; set; }

    public DateTime BalanceAsOn { get; set; }

    public LeaveUnit UnitOfLeave { get; set; }

    public decimal LeaveBalance { get; set; } = 0;

}
