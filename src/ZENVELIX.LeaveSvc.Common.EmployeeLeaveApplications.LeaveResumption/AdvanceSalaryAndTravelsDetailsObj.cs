namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

/// <summary>The advance salary and travel requests of a leave.</summary>
public class AdvanceSalaryAndTravelsDetailsObj
{
}
