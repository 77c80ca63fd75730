namespace ZENVELIX.Common.Enums.Leave;

/// <summary>What a leave-application reversal undoes: the whole application or part of it.</summary>
public enum LeaveApplicationReversalScopeEnum
{
    FullApp = 1,
    Partial = 2
}
