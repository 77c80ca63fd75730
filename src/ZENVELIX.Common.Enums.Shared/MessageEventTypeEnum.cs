namespace ZENVELIX.Common.Enums.Shared;

/// <summary>The event a message reports.</summary>
public enum MessageEventTypeEnum
{
}
