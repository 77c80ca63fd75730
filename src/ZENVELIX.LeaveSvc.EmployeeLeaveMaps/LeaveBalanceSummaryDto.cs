using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveMaps;

/// <summary>
/// Request parameters for fetching leave balance summary.
/// </summary>
public class LeaveBalanceSummaryRequestDto
{
    /// <summary>
    /// Leave type ID to filter by.
    /// </summary>
    public Guid LeaveTypeId { get; set; }

    /// <summary>
    /// Target date for balance calculation.
    /// </summary>
    public DateTime? TargetDate { get; set; }

    /// <summary>
    /// Threshold in days below which an employee is considered to have low leave balance.
    /// </summary>
    public int? LowBalanceThresholdDays { get; set; }
}

/// <summary>
/// DTO containing leave balance summary statistics for a specific leave type.
/// </summary>
public class LeaveBalanceSummaryDto
{
    /// <summary>
    /// Information about the leave type that has the most remaining balance across all employees.
    /// </summary>
    public LargestReserveDto LargestReserve { get; set; }

    /// <summary>
    /// Average utilization percentage of this leave type across all employees.
    /// </summary>
    public decimal AvgUtilizationPercent { get; set; }

    /// <summary>
    /// Total number of leave days used across all employees for this leave type.
    /// </summary>
    public decimal TotalLeaveUsedDays { get; set; }

    /// <summary>
    /// Number of employees with low leave balance for this leave type.
    /// </summary>
    public int LowBalanceEmployeeCount { get; set; }

    /// <summary>
    /// The threshold in days used to determine low balance.
    /// </summary>
    public int LowBalanceThresholdDays { get; set; }

    /// <summary>
    /// Number of employees with no leave available for this leave type.
    /// </summary>
    public int NoLeaveAvailableEmployeeCount { get; set; }

    /// <summary>
    /// Total number of active employees considered in this calculation.
    /// </summary>
    public int TotalActiveEmployees { get; set; }

    /// <summary>
    /// The date used for balance calculations.
    /// </summary>
    public DateTime AsOfDate { get; set; }
}

/// <summary>
/// DTO containing information about a leave type with high remaining balance.
/// </summary>
public class LargestReserveDto
{
    /// <summary>
    /// ID of the leave type with high balance.
    /// </summary>
    public Guid LeaveTypeId { get; set; }

    /// <summary>
    /// Name of the leave type.
    /// </summary>
    public Dictionary<string, string> LeaveTypeName { get; set; }

    /// <summary>
    /// Code of the leave type.
    /// </summary>
    public string LeaveCode { get; set; }

    /// <summary>
    /// Average remaining balance in days for this leave type across all employees.
    /// </summary>
    public decimal DaysInReserve { get; set; }
}
