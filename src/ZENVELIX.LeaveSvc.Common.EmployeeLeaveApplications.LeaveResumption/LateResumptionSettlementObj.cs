namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

/// <summary>The settlement of a late resumption.</summary>
public class LateResumptionSettlementObj
{
}
