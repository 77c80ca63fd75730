namespace ZENVELIX.Common.Enums.Leave;

/// <summary>How the days of a leave are counted: working days (the default) or all calendar days.</summary>
public enum CalendarDayTypeEnum
{
    WorkingDays = 0,
    All = 1
}
