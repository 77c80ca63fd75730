using System.Text.Json.Serialization;

namespace ZENVELIX.LeaveSvc.LeaveTypes.CompensatoryOff.Dtos;

/// <summary>
/// Bilingual string pair used across CompOff request/response DTOs.
/// <c>Ar</c> is omitted when null (EN-only tenant).
/// </summary>
public sealed class CompOffLocalizedTextDto
{
    public string En { get; set; } = string.Empty;

    /// <summary>
    /// Only Ar is skipped when null; En defaults to an empty string.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Ar { get; set; }
}
