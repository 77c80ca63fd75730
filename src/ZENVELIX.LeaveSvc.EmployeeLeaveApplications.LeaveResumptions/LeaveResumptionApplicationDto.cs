/*
 * Groups the resumption settings of a leave application: whether rejoin confirmation is needed, a
 * bool-and-date rejoining status, and early and late resumption data.
 */
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;

public class LeaveResumptionApplicationDto
{
    public bool IsRejoinConfRequired { get; set; }
    public BoolDateObj RejoiningStatus { get; set; }
    public EarlyResumptionObj EarlyResumption { get; set; }
    public LateResumptionObj LateResumption { get; set; }
} 
