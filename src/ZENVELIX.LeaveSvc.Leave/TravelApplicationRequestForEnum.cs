namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Whom a visa or ticket request of an annual leave is for: the employee only, or the employee with dependents.</summary>
public enum TravelApplicationRequestForEnum
{
    OnlyEmployee = 1,
    EmployeeAndDependents = 2
}
