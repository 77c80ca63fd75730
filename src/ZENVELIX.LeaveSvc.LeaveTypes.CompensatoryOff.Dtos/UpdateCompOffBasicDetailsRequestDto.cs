/*
 * Holds the editable basic details of a compensatory-off leave type, each of them nullable.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZENVELIX.LeaveSvc.LeaveTypes.CompensatoryOff.Dtos;

public sealed class UpdateCompOffBasicDetailsRequestDto
{
    /// <summary>
    /// Requires a hash followed by six hex digits, so #1A2b3C passes and #FFF fails. A null color
    /// is not checked.
    /// </summary>
    [RegularExpression(@"^#[0-9A-Fa-f]{6}$", ErrorMessage = "LeaveColor must be in #RRGGBB format.")]
    public string? LeaveColor { get; set; }
    public string? LeaveIcon { get; set; }
    public CompOffLocalizedTextDto? Description { get; set; }
    /// <summary>
    /// Unknown JSON properties are collected here instead of being dropped.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? ExtensionData { get; set; }
}
