namespace ZENVELIX.LeaveSvc.Common.ExperienceBased;

/// <summary>The reset of an experience-based entitlement, with its carry forward and cycle-end encashment.</summary>
public class ExperienceResetPolicy
{
    public ExperienceResetFrequency Frequency { get; set; }
    public bool IsCarryForwardAllowed { get; set; }
    public CarryForward? CarryForward { get; set; }
    public bool IsCycleEndEncashmentEnabled { get; set; }
    public CycleEndEncashmentPolicy? CycleEndEncashment { get; set; }
}
