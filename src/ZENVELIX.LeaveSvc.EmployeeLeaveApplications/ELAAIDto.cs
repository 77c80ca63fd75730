/*
 * Holds a leave type's names as a string-keyed dictionary, its short code and the leave period.
 */
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class ELAAIDto
{
    public Dictionary<string,string> LeaveTypeName { get; set; }
    public string LeaveTypeShortCode { get; set; }
    public DateValidity LeavePeriod { get; set; }
}
