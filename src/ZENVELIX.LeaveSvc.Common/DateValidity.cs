namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A period with a start date and an optional end date (null: no end).</summary>
public class DateValidity
{
    public DateTime StartDate { get; set; }
    public DateTime? EndDate { get; set; }
}
