namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

/// <summary>A late resumption from a leave.</summary>
public class LateResumptionObj
{
}
