namespace ZENVELIX.Common.Objects.Shared;

/// <summary>An employee's nationality.</summary>
public class NationalitObj
{
}
