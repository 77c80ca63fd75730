namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant;

/// <summary>
/// Integration event describing a per-employee custom grant entitlement override.
/// </summary>
public class GrantEntitlementCustomizedEto
{
    public Guid EmployeeLeaveTypeId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid CompanyId { get; set; }
    public decimal CustomLimit { get; set; }
    public int CustomPeriod { get; set; }
    public string? AdminNote { get; set; }
    /// <summary>
    /// Named as UTC, but DateTime does not enforce its Kind; producers must supply a UTC value.
    /// </summary>
    public DateTime CustomizedAtUtc { get; set; }
}
