namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant;

/// <summary>
/// Per-employee context used to materialize a Grant ELT instance.
/// </summary>
public class GrantEmployeeContextDto
{
    public DateTime DateOfJoining { get; set; }
    public DateTime? DateOfConfirmation { get; set; }
    public string? Nationality { get; set; }
    /// <summary>
    /// Gender and EmploymentType travel as raw integers, so any int value deserializes here.
    /// </summary>
    public int Gender { get; set; }
    public int EmploymentType { get; set; }
}
