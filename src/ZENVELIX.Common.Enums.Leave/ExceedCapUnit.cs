namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Unit of an exceed-balance cap.</summary>
public enum ExceedCapUnit
{
    None = 0,
    Day = 1,
    Hour = 2
}
