namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant;

/// <summary>
/// Runtime read shape for an employee Grant ELT: which slab is active for a date,
/// the resolved credit policy, and the slab's applicable window.
/// </summary>
public class GrantActiveConfigDto
{
    public Guid EmployeeLeaveTypeId { get; set; }
    public DateTime AsOfDate { get; set; }

    /// <summary>
    /// Window of the slab active on AsOfDate; default! leaves it null until the producer sets it.
    /// </summary>
    public ResolvedSlabWindowDto SlabWindow { get; set; } = default!;

    public bool IsGrantCreditRequired { get; set; }
    public bool IsLimitedOnFrequency { get; set; }
    public GrantFrequencyLimitDto? GrantFrequencyLimit { get; set; }
    public bool IsResetAllowed { get; set; }
    public bool IsCustomized { get; set; }
}
