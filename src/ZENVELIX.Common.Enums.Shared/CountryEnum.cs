namespace ZENVELIX.Common.Enums.Shared;

/// <summary>A country by its ISO 3166 alpha-2 code, valued by its ISO 3166 numeric code.</summary>
public enum CountryEnum
{
    BH = 48,
    KW = 414,
    OM = 512,
    QA = 634,
    SA = 682,
    AE = 784
}
