/*
 * Like LeaveResumptionPagedResult1Dto without the summary: a Count and a list of rows.
 */
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;

public class LeaveResumptionPagedResult2Dto
{        
    public int Count { get; set; }
    public List<LeaveResumptionDto> Output { get; set; }
}
