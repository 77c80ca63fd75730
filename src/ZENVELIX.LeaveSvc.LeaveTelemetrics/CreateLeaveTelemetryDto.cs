/*
 * The create input for leave telemetry takes a financial year, while the update input has only the
 * balance and booked counts, so the year cannot be changed through an update.
 */
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.LeaveTelemetrics;

public class CreateLeaveTelemetryDto
{
    public int LeaveBalance { get; set; }
    public int LeaveBooked { get; set; }
    public DateValidity FinancialYear { get; set; }
}

public class UpdateLeaveTelemetryDto
{
    public int LeaveBalance { get; set; }
    public int LeaveBooked { get; set; }
}
