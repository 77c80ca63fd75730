namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Unit in which a leave is taken and counted (Days or Hours).</summary>
public enum LeaveUnit
{
    Undefined = 0,
    Day = 1,
    Hour = 2
}
