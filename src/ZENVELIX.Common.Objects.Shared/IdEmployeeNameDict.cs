namespace ZENVELIX.Common.Objects.Shared;

/// <summary>An employee reference with the employee's names by language.</summary>
public class IdEmployeeNameDict
{
}
