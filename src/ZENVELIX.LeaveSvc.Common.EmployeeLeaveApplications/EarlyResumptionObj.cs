namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

/// <summary>An early resumption from a leave.</summary>
public class EarlyResumptionObj
{
}
