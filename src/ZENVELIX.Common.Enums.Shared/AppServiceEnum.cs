namespace ZENVELIX.Common.Enums.Shared;

/// <summary>The application service a message comes from.</summary>
public enum AppServiceEnum
{
}
