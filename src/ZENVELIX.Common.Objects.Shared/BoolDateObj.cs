namespace ZENVELIX.Common.Objects.Shared;

/// <summary>A flag with the date it was set.</summary>
public class BoolDateObj
{
}
