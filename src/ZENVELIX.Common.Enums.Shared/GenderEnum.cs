/*
 * A person's gender, numbered from 1. 0 names no member.
 */
namespace ZENVELIX.Common.Enums.Shared;

public enum GenderEnum
{
    Male = 1,
    Female = 2,
    Other = 3
}
