namespace ZENVELIX.Common.Enums.Leave;

/// <summary>How an hourly leave is given: as a time range or as a start time and duration.</summary>
public enum ApplyWithEnum
{
    TimeRange = 1,
    TimeAndDuration = 2
}
