namespace ZENVELIX.Common.Objects.Shared;

/// <summary>An employee's name in one language; dictionaries of it are keyed by language code.</summary>
public class EmployeeNameProperty
{
    public string FirstName { get; set; } = string.Empty;
    public string? MiddleName { get; set; }
    public string LastName { get; set; } = string.Empty;
}
