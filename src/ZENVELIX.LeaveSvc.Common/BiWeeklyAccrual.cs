using ZENVELIX.Common.Enums.Shared;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A bi-weekly accrual: the quantity credited and the weekday it is credited on.</summary>
public class BiWeeklyAccrual
{
    public WeekdaysEnum AccrualOn { get; set; }
    public decimal Quantity { get; set; }
}
