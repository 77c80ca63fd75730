using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A monthly accrual: the quantity credited and the day it is credited on.</summary>
public class MonthlyAccrual
{
    public DatesAndPolicyEnum AccrualOn { get; set; }
    public decimal Quantity { get; set; }
}
