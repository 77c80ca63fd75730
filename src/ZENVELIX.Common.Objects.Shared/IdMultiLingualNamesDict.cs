namespace ZENVELIX.Common.Objects.Shared;

/// <summary>An entity reference with its names by language.</summary>
public class IdMultiLingualNamesDict
{
}
