namespace ZENVELIX.Common.Enums.Leave;

/// <summary>The kind of carry forward of a balance at reset.</summary>
public enum CarryForwardTypeEnum
{
    CarryForwardOnly = 1,
    CarryForwardWithExpiry = 2,
    CarryForwardWithOverallLimit = 3
}
