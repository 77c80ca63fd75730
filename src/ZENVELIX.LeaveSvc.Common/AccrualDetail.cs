namespace ZENVELIX.LeaveSvc.Common;

/// <summary>The accrual of each frequency; the one of the chosen frequency is set.</summary>
public class AccrualDetail
{
    public OneTimeAccrual? OneTimeAccrual { get; set; }
    public WeeklyAccrual? WeeklyAccrual { get; set; }
    public BiWeeklyAccrual? BiWeeklyAccrual { get; set; }
    public MonthlyAccrual? MonthlyAccrual { get; set; }
    public QuarterlyAccrual? QuarterlyAccrual { get; set; }
    public HalfYearlyAccrual? HalfYearlyAccrual { get; set; }
    public YearlyAccrual? YearlyAccrual { get; set; }
}
