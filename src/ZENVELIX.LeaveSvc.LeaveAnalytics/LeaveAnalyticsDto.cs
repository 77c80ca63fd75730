/*
 * Result shapes for leave analytics: a monthly distribution by leave type, a month-by-month trend,
 * an employee's leave taken split by month and type, and alerts about cycles nearing reset in
 * summary and detail forms. Day totals are strings defaulting to "0" rather than numbers, so they
 * reach consumers as text. The two detail types share policy fields through an abstract base, and
 * lists and name maps start empty.
 */
using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.LeaveAnalytics;

public class LeaveDistributionDto
{
    public int Year { get; set; }
    public int Month { get; set; }
    /// <summary>
    /// TotalDays is a string, not a decimal, and nothing here checks that it equals the sum of the
    /// Days strings in ByLeaveType.
    /// </summary>
    public string TotalDays { get; set; } = "0";
    public List<LeaveDistributionItemDto> ByLeaveType { get; set; } = new();
}

public class LeaveDistributionItemDto
{
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> Name { get; set; } = new();
    public string ShortCode { get; set; } = string.Empty;
    public string Days { get; set; } = "0";
    public int Applications { get; set; }
    public string Color { get; set; } = string.Empty;
}

public class LeaveTrendDto
{
    public List<LeaveTrendPointDto> Points { get; set; } = new();
}

public class LeaveTrendPointDto
{
    public string Month { get; set; } = string.Empty;
    public string ApprovedLeaveDays { get; set; } = "0";
    public int Applications { get; set; }
}

public class EmployeeLeaveTakenDto
{
    /// <summary>
    /// Series lists each leave type once with its display data, while months refer to types only by
    /// LeaveTypeId in ByLeaveType, so the two are matched by that id.
    /// </summary>
    public List<LeaveTakenSeriesDto> Series { get; set; } = new();
    public List<LeaveTakenMonthDto> Months { get; set; } = new();
    public string TotalDays { get; set; } = "0";
}

public class LeaveTakenSeriesDto
{
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> Name { get; set; } = new();
    public string ShortCode { get; set; } = string.Empty;
    public string Color { get; set; } = string.Empty;
}

public class LeaveTakenMonthDto
{
    public string Month { get; set; } = string.Empty;
    public string TotalDays { get; set; } = "0";
    public List<LeaveTakenMonthTypeDto> ByLeaveType { get; set; } = new();
}

public class LeaveTakenMonthTypeDto
{
    public Guid LeaveTypeId { get; set; }
    public string Days { get; set; } = "0";
}

public class CycleEndingAlertsDto
{
    public List<CycleEndingAlertDto> Alerts { get; set; } = new();
}

public class CycleEndingAlertDto
{
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> PolicyName { get; set; } = new();
    public string ResetDate { get; set; } = string.Empty;
    public int DaysRemaining { get; set; }
    public decimal? CarryForwardPercent { get; set; }
    /// <summary>
    /// CarryForwardCapDays is a string while CarryForwardPercent is a nullable decimal, so a
    /// missing percent is null but a missing cap is whatever string is set, starting as empty.
    /// </summary>
    public string CarryForwardCapDays { get; set; } = string.Empty;
    public int AffectedEmployeeCount { get; set; }
}

public class CycleEndingAlertDetailDto : CycleEndingAlertPolicyDto
{
    public List<CycleEndingAlertAffectedEmployeeDto> AffectedEmployees { get; set; } = new();
}

/// <summary>
/// Abstract, so it is only created through its subclasses: CycleEndingAlertDetailDto adds a list of
/// affected employees, and EmployeeCycleEndingAlertDetailDto adds one employee's figures inline
/// plus DaysUntilReset.
/// </summary>
public abstract class CycleEndingAlertPolicyDto
{
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> PolicyName { get; set; } = new();
    public string AccrualFrequency { get; set; } = string.Empty;
    public decimal AccrualQuantity { get; set; }
    public int AccrualOnDay { get; set; }
    public string ResetFrequency { get; set; } = string.Empty;
    public string ResetDate { get; set; } = string.Empty;
    public bool IsCarryForwardAllowed { get; set; }
    public string CarryForwardCapDays { get; set; } = string.Empty;
    public decimal? CarryForwardPercent { get; set; }
    public bool IsEncashmentAllowed { get; set; }
    public string EncashmentCapDays { get; set; } = string.Empty;
    public decimal? EncashmentPercent { get; set; }
}

public class CycleEndingAlertAffectedEmployeeDto
{
    public Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; } = string.Empty;
    public Dictionary<string, string> EmployeeName { get; set; } = new();
    public decimal RemainingLeave { get; set; }
    public decimal CarryForward { get; set; }
    /// <summary>
    /// Only Encashment is nullable; RemainingLeave, CarryForward and ExpiredLeaveBalance default to
    /// 0, so encashment alone can be reported as absent.
    /// </summary>
    public decimal? Encashment { get; set; }
    public decimal ExpiredLeaveBalance { get; set; }
}

public class EmployeeCycleEndingAlertDetailDto : CycleEndingAlertPolicyDto
{
    public Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; } = string.Empty;
    public Dictionary<string, string> EmployeeName { get; set; } = new();
    public decimal RemainingLeave { get; set; }
    public decimal CarryForward { get; set; }
    public decimal? Encashment { get; set; }
    public decimal ExpiredLeaveBalance { get; set; }
    public int DaysUntilReset { get; set; }
}
