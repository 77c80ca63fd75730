namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Whether a quantity is in leave units (1) or a percentage of the balance (2).</summary>
public enum UnitAndPercentEnum
{
    Unit = 1,
    Percentage = 2
}
