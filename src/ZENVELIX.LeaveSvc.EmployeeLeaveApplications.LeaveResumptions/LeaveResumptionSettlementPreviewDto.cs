/*
 * Preview of a resumption settlement: expected and actual dates, an early day count, a total in a
 * stated currency, and one row per month.
 */
using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;

public class LeaveResumptionSettlementPreviewDto
{
    public DateTime ExpectedResumptionDate { get; set; }
    public DateTime ActualResumptionDate { get; set; }
    public string RejoiningStatus { get; set; }
    public int EarlyDays { get; set; }
    public decimal TotalAmount { get; set; }
    public string ISOCurrency { get; set; }

    /// <summary>
    /// Starts as an empty list, so it is not null unless a caller assigns null.
    /// </summary>
    public List<LeaveResumptionSettlementPreviewMonthSlabDto> MonthlyBreakdown { get; set; } = new();
}

/// <summary>
/// One month's slab of the preview. Days are a decimal, so part days fit alongside the per-day rate
/// and total.
/// </summary>
public class LeaveResumptionSettlementPreviewMonthSlabDto
{
    public DateTime MonthYear { get; set; }
    public decimal NoOfDays { get; set; }
    public decimal PerDaySalaryRate { get; set; }
    public decimal TotalAmount { get; set; }
}
