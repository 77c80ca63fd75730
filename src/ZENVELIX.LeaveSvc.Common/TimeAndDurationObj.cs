namespace ZENVELIX.LeaveSvc.Common;

/// <summary>An hourly leave given as a start time and a duration.</summary>
public class TimeAndDurationObj
{
}
