namespace ZENVELIX.LeaveSvc.Common;

/// <summary>An hourly leave given as a time range.</summary>
public class TimeRangeObj
{
}
