namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

/// <summary>The settlement of an early resumption.</summary>
public class EarlyResumptionSettlmentObj
{
}
