namespace ZENVELIX.Common.Objects.Shared;

/// <summary>A reference to an employee (an approver, a reporting manager).</summary>
public class EmployeeBasicReference
{
}
