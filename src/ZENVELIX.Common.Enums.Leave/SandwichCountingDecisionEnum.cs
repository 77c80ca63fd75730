namespace ZENVELIX.Common.Enums.Leave;

/// <summary>The sandwich policy's decision on a day: not evaluated, counted as leave, or not counted.</summary>
public enum SandwichCountingDecisionEnum
{
    NotEvaluated = 0,
    Counted = 1,
    NotCounted = 2
}
