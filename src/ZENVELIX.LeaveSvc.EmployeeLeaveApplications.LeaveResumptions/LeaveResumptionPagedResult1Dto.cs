/*
 * Pairs a list of LeaveResumptionDto rows in Output with a Count and an LRSummary1Obj summary.
 */
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.LeaveResumptions;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;

public class LeaveResumptionPagedResult1Dto
{
    public LRSummary1Obj Summary { get; set; }
    public int Count { get; set; }
    public List<LeaveResumptionDto> Output { get; set; }
}
