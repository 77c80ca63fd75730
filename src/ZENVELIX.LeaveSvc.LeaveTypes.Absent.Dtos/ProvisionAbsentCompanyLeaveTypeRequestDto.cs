/*
 * Defines request and response shapes for a system-defined Absent company leave type. They cover
 * provisioning it for a tenant and company, reading its basic details, applicability, entitlement
 * and restrictions, and updating its basic details and sandwich restrictions. Data annotations
 * check lengths, formats and ranges when the model is validated. Update requests capture unknown
 * JSON members in ExtensionData instead of dropping them. Several responses carry fixed English
 * display defaults and a ConcurrencyStamp string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace ZENVELIX.LeaveSvc.LeaveTypes.Absent.Dtos;

public sealed class AbsentApplicabilityResponseDto
{
    public Guid Id { get; set; }
    public bool IsApplicableForAll { get; set; }
    /// <summary>
    /// These defaults are sent unchanged unless a mapper overwrites them, and they are English
    /// text, not localized.
    /// </summary>
    public string DisplayValue { get; set; } = "All employees";
    public string Note { get; set; } = "This is a system-defined applicability rule and cannot be changed.";
}

public sealed class AbsentBasicDetailsResponseDto
{
    public Guid CompanyLeaveTypeId { get; set; }
    public LocalizedTextDto LeaveTypeName { get; set; } = new();
    public List<string> Discriminator { get; set; } = new();
    public string LeaveCode { get; set; } = string.Empty;
    public string? LeaveColor { get; set; }
    public string? LeaveIcon { get; set; }
    public LocalizedTextDto? Description { get; set; }
    public int PayType { get; set; }
    public string PayTypeDisplayName { get; set; } = "Unpaid";
    public string ApplicableToDisplayName { get; set; } = "All employees";
    public string ConcurrencyStamp { get; set; } = string.Empty;
}

public sealed class AbsentCltSummaryResponseDto
{
    public Guid CompanyLeaveTypeId { get; set; }
    public List<string> Discriminator { get; set; } = new();
    public string SystemKey { get; set; } = string.Empty;
    public string LeaveCode { get; set; } = string.Empty;
    public int ConfigurationStatus { get; set; }
    public string ConcurrencyStamp { get; set; } = string.Empty;
}

public sealed class AbsentEntitlementResponseDto
{
    public Guid Id { get; set; }
    public EffectiveAfterDto EffectiveAfter { get; set; } = new();
}

public sealed class EffectiveAfterDto
{
    public int EffectiveFrom { get; set; }
    public int Period { get; set; }
    public int Quantity { get; set; }
}

public sealed class AbsentRestrictionsResponseDto
{
    public Guid Id { get; set; }
    public bool IsSandwichPolicyEnabled { get; set; }
    public AbsentSandwichPolicyDto? Sandwich { get; set; }
    public string ConcurrencyStamp { get; set; } = string.Empty;
}

public sealed class LocalizedTextDto
{
    public string En { get; set; } = string.Empty;
    /// <summary>
    /// Ar is left out of serialized JSON when it is null, while En is always written and defaults
    /// to an empty string.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Ar { get; set; }
}

public sealed class ProvisionAbsentCompanyLeaveTypeRequestDto
{
    [Required]
    public Guid TenantId { get; set; }

    [Required]
    public Guid CompanyId { get; set; }

    [Required]
    public DateTime CompanyCreationTime { get; set; }

    public string? CountryCode { get; set; }
}

public sealed class ProvisionAbsentCompanyLeaveTypeResponseDto
{
    public Guid CompanyLeaveTypeId { get; set; }
    public bool IsSystemDefault { get; set; }
    public bool IsDeleteAllowed { get; set; }
    public bool IsApplicableForAll { get; set; }
    public List<string> Discriminator { get; set; } = new();
    public string SystemKey { get; set; } = string.Empty;
    public string LeaveCode { get; set; } = string.Empty;
    public int ConfigurationStatus { get; set; }
    public string ConcurrencyStamp { get; set; } = string.Empty;
    public bool AlreadyProvisioned { get; set; }
}

public sealed class UpdateAbsentBasicDetailsRequestDto
{
    /// <summary>
    /// Null passes both checks, since MaxLength and RegularExpression skip null values. "AB12"
    /// passes, "AB-12" fails the pattern, and an eleven-character code fails the length check.
    /// </summary>
    [MaxLength(10)]
    [RegularExpression("^[A-Za-z0-9]+$", ErrorMessage = "LeaveCode must be alphanumeric.")]
    public string? LeaveCode { get; set; }

    /// <summary>
    /// Requires a hash followed by exactly six hex digits: "#1A2B3C" passes, while "#FFF" and
    /// "1A2B3C" fail; null is not checked.
    /// </summary>
    [RegularExpression("^#[0-9A-Fa-f]{6}$", ErrorMessage = "LeaveColor must be in #RRGGBB format.")]
    public string? LeaveColor { get; set; }

    public string? LeaveIcon { get; set; }

    public LocalizedTextDto? Description { get; set; }

    /// <summary>
    /// System.Text.Json puts every JSON property that matches no member into this dictionary, so
    /// unknown fields are kept rather than discarded.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, System.Text.Json.JsonElement>? ExtensionData { get; set; }
}

public sealed class UpdateAbsentRestrictionsRequestDto
{
    /// <summary>
    /// A non-nullable bool always has a value, so Required is met either way; a body that omits the
    /// property binds false.
    /// </summary>
    [Required]
    public bool IsSandwichPolicyEnabled { get; set; }

    public AbsentSandwichPolicyDto? Sandwich { get; set; }

    [JsonExtensionData]
    public Dictionary<string, System.Text.Json.JsonElement>? ExtensionData { get; set; }
}

public sealed class AbsentSandwichPolicyDto
{
    public bool IsWeekendRuleApplied { get; set; }
    public AbsentSandwichRuleDto? WeekendRule { get; set; }

    public bool IsHolidayRuleApplied { get; set; }
    public AbsentSandwichRuleDto? HolidayRule { get; set; }
}

public sealed class AbsentSandwichRuleDto
{
    /// <summary>
    /// Range(1, 2) admits only 1 or 2, so the int default of 0 from an omitted value fails;
    /// PolicyRule below has the same bounds.
    /// </summary>
    [Range(1, 2)]
    public int CountDayAs { get; set; }

    [Range(1, 2)]
    public int PolicyRule { get; set; }

    /// <summary>
    /// Zero and any positive count pass, and negative values fail.
    /// </summary>
    [Range(0, int.MaxValue)]
    public int CountedAfter { get; set; }
}
