/*
 * Holds one employee's leave days for a company over a DateOnly range. The result is a list of
 * per-day entries, each giving the application, leave type, unit, session, duration, day type and
 * approval status for that date.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.LeaveSvcInterServices;

public class EmployeeLeaveDaysResultDto
{
    public Guid CompanyId { get; set; }
    public Guid EmployeeId { get; set; }
    public DateOnly StartDate { get; set; }
    public DateOnly EndDate { get; set; }
    /// <summary>
    /// Initialized empty, so a range with no entries serializes as an empty list rather than null.
    /// </summary>
    public List<EmployeeLeaveDayDto> LeaveDays { get; set; } = new();
}

public class EmployeeLeaveDayDto
{
    public DateOnly Date { get; set; }
    public Guid LeaveApplicationId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> LeaveTypeName { get; set; }
    public string LeaveTypeShortCode { get; set; }
    public LeavePayType PayType { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public DaySessionTypeEnum Session { get; set; }
    public string SessionName { get; set; }
    public decimal DurationOnDay { get; set; }
    public DayTypeEnum DayType { get; set; }
    public bool IsConsideredLeave { get; set; }
    public LeaveApplicationApprovalStatusEnum ApprovalStatus { get; set; }
}
