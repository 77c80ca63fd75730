using ZENVELIX.Common.Enums.Shared;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A weekly accrual: the quantity credited and the weekday it is credited on.</summary>
public class WeeklyAccrual
{
    public WeekdaysEnum AccrualOn { get; set; }
    public decimal Quantity { get; set; }
}
