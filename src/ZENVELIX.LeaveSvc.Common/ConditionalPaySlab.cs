namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A slab of leave days (MinDays..MaxDays) paid at SalaryPercentPayable percent of the salary.</summary>
public class ConditionalPaySlab
{
    public int MinDays { get; set; }
    public int MaxDays { get; set; }
    public int SalaryPercentPayable { get; set; }
}
