/*
 * The session of a leave day: the full day or either half. 0 names no member.
 */
namespace ZENVELIX.Common.Enums.Leave;

public enum DaySessionTypeEnum
{
    FullDay = 1,
    FirstHalf = 2,
    SecondHalf = 3
}
