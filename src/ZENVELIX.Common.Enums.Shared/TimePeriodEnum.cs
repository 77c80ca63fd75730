/*
 * Declares a time period enum with no members; its only named value is none.
 */
namespace ZENVELIX.Common.Enums.Shared;

public enum TimePeriodEnum
{
}
