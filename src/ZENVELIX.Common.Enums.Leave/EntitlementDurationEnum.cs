namespace ZENVELIX.Common.Enums.Leave;

/// <summary>The unit of a duration: 1 (Days), 2 (Months) or 3 (Years).</summary>
public enum EntitlementDurationEnum
{
    Undefined = 0,
    Days = 1,
    Months = 2,
    Years = 3
}
