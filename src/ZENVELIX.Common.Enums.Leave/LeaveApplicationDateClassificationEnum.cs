namespace ZENVELIX.Common.Enums.Leave;

/// <summary>How a leave application's days are bounded, locked at submission.</summary>
public enum LeaveApplicationDateClassificationEnum
{
    DateBounded = 1,
    AssumptionMonthBounded = 2
}
