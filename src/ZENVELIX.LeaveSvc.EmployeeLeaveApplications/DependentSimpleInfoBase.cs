namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

/// <summary>A dependent of the employee in a visa or ticket request.</summary>
public class DependentSimpleInfoBase
{
}
