namespace ZENVELIX.Common.Objects.Shared;

/// <summary>A reference to an organisation entity (location, department, designation).</summary>
public class OrgEntityRef
{
}
