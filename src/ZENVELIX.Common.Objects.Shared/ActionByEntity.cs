namespace ZENVELIX.Common.Objects.Shared;

/// <summary>Who took a workflow action.</summary>
public class ActionByEntity
{
}
