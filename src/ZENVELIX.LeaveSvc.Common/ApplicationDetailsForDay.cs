namespace ZENVELIX.LeaveSvc.Common;

/// <summary>One day of a leave application.</summary>
public class ApplicationDetailsForDay
{
}
