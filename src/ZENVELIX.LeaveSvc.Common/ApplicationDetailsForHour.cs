namespace ZENVELIX.LeaveSvc.Common;

/// <summary>The hours of a leave application.</summary>
public class ApplicationDetailsForHour
{
}
