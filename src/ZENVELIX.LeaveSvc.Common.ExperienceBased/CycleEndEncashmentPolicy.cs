namespace ZENVELIX.LeaveSvc.Common.ExperienceBased;

/// <summary>What of the balance is encashed at the end of a cycle: a percentage of it, at most MaxDays.</summary>
public class CycleEndEncashmentPolicy
{
    public decimal MaxDays { get; set; }
    public decimal PercentageOfBalance { get; set; }
}
