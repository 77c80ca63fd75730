namespace ZENVELIX.Common.Enums.Leave;

/// <summary>How far a leave may exceed the balance: no cap, a fixed amount, or a number of accrual periods.</summary>
public enum ExceedCapType
{
    NoCap = 0,
    FixAmount = 1,
    AccrualPeriod = 2
}
