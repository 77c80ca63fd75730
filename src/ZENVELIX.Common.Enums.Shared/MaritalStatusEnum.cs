/*
 * A person's marital status, numbered from 1. 0 names no member.
 */
namespace ZENVELIX.Common.Enums.Shared;

public enum MaritalStatusEnum
{
    Single = 1,
    Married = 2,
    Divorced = 3,
    Widowed = 4
}
