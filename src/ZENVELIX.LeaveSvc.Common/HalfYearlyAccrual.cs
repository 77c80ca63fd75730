using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A half-yearly accrual: the quantity credited and the day it is credited on.</summary>
public class HalfYearlyAccrual
{
    public DatesAndPolicyEnum AccrualOn { get; set; }
    public decimal Quantity { get; set; }
}
