namespace ZENVELIX.Common.Enums.Leave;

/// <summary>What the system leave types reserve: their short codes (upper case) and their names, which no other leave type may take.</summary>
public static class ReservedLeaveKeywords
{
    public static IReadOnlySet<string> Codes { get; } =
        SystemLeaveRegistry.All.Select(d => d.ShortCode.ToUpperInvariant()).ToHashSet();

    public static IReadOnlyList<string> NameKeywords { get; } =
        SystemLeaveRegistry.All.SelectMany(d => new[] { d.NameEn, d.NameAr }).OfType<string>().ToList();
}
