/*
 * The kind of a calendar day: working day, weekend or holiday, numbered from 1.
 */
namespace ZENVELIX.Common.Enums.Leave;

public enum DayTypeEnum
{
    WorkingDay = 1,
    Weekend = 2,
    Holiday = 3
}
