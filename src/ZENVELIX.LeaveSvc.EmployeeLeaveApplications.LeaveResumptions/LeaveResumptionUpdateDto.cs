/*
 * Input carrying a single new resumption date for an update.
 */
using System;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;

public class LeaveResumptionUpdateDto
{
    public DateTime ResumptionDate { get; set; }
}
