/*
 * Holds the input for applying for employee leave: the requested period and amount, optional
 * per-day or per-hour breakdowns, compensation entries, supporting documents, and optional
 * application and rejoining details.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.LeaveTypes;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class CreateEmployeeLeaveApplicationDto
{
    public DateValidityDto LeavePeriod { get; set; }
    /// <summary>
    /// Decimal, so a fractional amount such as 0.5 can be requested.
    /// </summary>
    public decimal DurationApplied { get; set; }
    public string? Reason { get; set; }
    public ICollection<ApplicationDetailsForDay> ApplicationDetailsForDays { get; set; }
    public ICollection<ApplicationDetailsForHour> ApplicationDetailsForHours { get; set; }
    public ICollection<CompensateWithProperty> CompensateWith { get; set; }
    public ICollection<DocumentInfo> Documents { get; set; }
    public DateTime? ApplicationDate { get; set; }
    public bool? RejoiningConfirmationRequired { get; set; }
    public DateTime? RejoiningDate { get; set; }
}
