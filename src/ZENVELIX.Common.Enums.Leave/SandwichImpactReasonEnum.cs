namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Why the sandwich policy touched a day between leave days.</summary>
public enum SandwichImpactReasonEnum
{
    None = 0,
    Weekend = 1,
    Holiday = 2,
    HolidayOnWeekend = 3
}
