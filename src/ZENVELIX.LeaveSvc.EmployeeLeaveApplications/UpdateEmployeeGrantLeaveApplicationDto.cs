/*
 * Carries the fields an update to a grant leave application can change: reason, application date,
 * leave period, rejoining date, leave details and documents. The two dates are nullable and may be
 * left unset.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class UpdateEmployeeGrantLeaveApplicationDto
{
    public string Reason { get; set; }
    public DateTime? ApplicationDate { get; set; }
    public DateValidity LeavePeriod { get; set; }
    public DateTime? RejoiningDate { get; set; }
    public CreateLeaveDetailsDto LeaveDetails { get; set; }
    public ICollection<DocumentInfo> Documents { get; set; }
}
