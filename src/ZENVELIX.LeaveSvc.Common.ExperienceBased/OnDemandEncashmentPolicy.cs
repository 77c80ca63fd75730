namespace ZENVELIX.LeaveSvc.Common.ExperienceBased;

/// <summary>When an employee may encash on request: after MinServiceMonths, at most MaxDaysPerRequest, keeping MinBalanceToMaintain.</summary>
public class OnDemandEncashmentPolicy
{
    public int MinServiceMonths { get; set; }
    public decimal MaxDaysPerRequest { get; set; }
    public decimal MinBalanceToMaintain { get; set; }
}
