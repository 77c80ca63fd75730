/*
 * A person's religion, numbered from 1. Other takes the last value, 6.
 */
namespace ZENVELIX.Common.Enums.Shared;

public enum ReligionEnum
{
    Islam = 1,
    Christianity = 2,
    Hinduism = 3,
    Buddhism = 4,
    Judaism = 5,
    Other = 6
}
