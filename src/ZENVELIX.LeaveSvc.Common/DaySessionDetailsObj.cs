namespace ZENVELIX.LeaveSvc.Common;

/// <summary>The sessions of a leave day.</summary>
public class DaySessionDetailsObj
{
}
