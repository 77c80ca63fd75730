namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A period with a start date and an end date (DateTime.MinValue: not given).</summary>
public class DateValidity
{
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
}
