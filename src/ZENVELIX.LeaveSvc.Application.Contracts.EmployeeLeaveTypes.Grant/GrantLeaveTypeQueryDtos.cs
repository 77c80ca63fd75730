using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.LeaveTypes;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant;

/// <summary>
/// Full detail DTO for an Employee Grant ELT instance, including its slab rows.
/// </summary>
public class GrantEltDetailDto
{
    public Guid Id { get; set; }
    public Guid EmployeeLeaveMapId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid CompanyId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public string? LeaveCode { get; set; }
    public bool IsActive { get; set; }
    public bool IsCustomized { get; set; }
    public DateValidityDto? ApplicableDateRange { get; set; }

    /// <summary>Slab list of the grant entitlement.</summary>
    public List<GrantEltSlabDto> LeaveGrantEntitlement { get; set; } = default!;

    /// <summary>
    /// Held apart from the LeaveGrantEntitlement list and nullable, so callers must treat a missing
    /// value as no custom row.
    /// </summary>
    public GrantEltSlabDto? CustomEntitlement { get; set; }

    public RestrictionDto? Restrictions { get; set; }
}

/// <summary>Slab row of an employee grant entitlement.</summary>
public class GrantEltSlabDto
{
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public bool IsGrantCreditRequired { get; set; }
    public bool IsLimitedOnFrequency { get; set; }
    public GrantFrequencyLimitDto? GrantFrequencyLimit { get; set; }
    public bool IsResetAllowed { get; set; }
}

public class GrantFrequencyLimitDto
{
    /// <summary>
    /// Both are ints, while GrantEntitlementCustomizedEto carries its limit as decimal; a
    /// fractional value cannot fit here without rounding or truncation.
    /// </summary>
    public int Limit { get; set; }
    public int Period { get; set; }
}

/// <summary>Summary DTO for paged employee listing (excludes large slab arrays to keep response light).</summary>
public class GrantEltSummaryDto
{
    public Guid Id { get; set; }
    public Guid LeaveTypeId { get; set; }
    public string? LeaveCode { get; set; }
    public Dictionary<string, string>? LeaveTypeName { get; set; }
    public bool IsCustomized { get; set; }
    public bool IsActive { get; set; }
    /// <summary>
    /// Despite its name, this holds only the slab window dates, not the credit policy flags found
    /// in GrantActiveConfigDto.
    /// </summary>
    public ResolvedSlabWindowDto? ActiveGrantConfig { get; set; }
    public DateValidityDto? ApplicableDateRange { get; set; }
}

public class GrantEltPagedResultDto
{
    public List<GrantEltSummaryDto> Items { get; set; } = new();
    public bool HasMore { get; set; }
    /// <summary>
    /// Pass back to fetch the next page; HasMore says whether one exists.
    /// </summary>
    public string? ContinuationToken { get; set; }
}
