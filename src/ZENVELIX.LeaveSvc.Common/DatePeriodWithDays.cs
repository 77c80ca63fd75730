namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A period with its number of days.</summary>
public class DatePeriodWithDays
{
}
