namespace ZENVELIX.Common.Objects.Shared;

/// <summary>A name in one language; dictionaries of it are keyed by language code ("en", "ar").</summary>
public class NameProperty
{
    public string Name { get; set; } = string.Empty;
}
