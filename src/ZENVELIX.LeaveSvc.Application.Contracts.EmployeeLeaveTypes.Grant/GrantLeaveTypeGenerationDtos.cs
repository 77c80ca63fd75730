using ZENVELIX.LeaveSvc.LeaveTypes;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant;

/// <summary>
/// Request to generate per-employee Grant ELT instances from a single company-level grant
/// LeaveType definition. The slab snapshot (<see cref="LeaveTypeSnapshot"/>) is supplied by
/// the caller.
/// </summary>
public class BulkCreateGrantEltRequestDto
{
    public Guid LeaveTypeId { get; set; }

    /// <summary>Snapshot of grant config + slab window for this generation batch.</summary>
    public GrantLeaveTypeSnapshotDto? LeaveTypeSnapshot { get; set; }

    /// <summary>Per-employee entries supplied by the caller.</summary>
    public List<BulkGrantEltEmployeeEntryDto> Employees { get; set; } = new();
}

public class BulkGrantEltEmployeeEntryDto
{
    public Guid EmployeeId { get; set; }
    public Guid EmployeeLeaveMapId { get; set; }
    /// <summary>
    /// Nullable, so an entry may arrive without context and consumers must handle null before
    /// materializing the ELT.
    /// </summary>
    public GrantEmployeeContextDto? EmployeeContext { get; set; }
}

public class CreateGrantEltResponseDto
{
    public Guid EmployeeLeaveTypeId { get; set; }
    public Guid EmployeeLeaveMapId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public string? LeaveCode { get; set; }
    public string[]? Discriminator { get; set; }
    public DateValidityDto? ApplicableDateRange { get; set; }
    public ResolvedSlabWindowDto? ResolvedSlabWindow { get; set; }
    public bool IsActive { get; set; }
    public bool IsCustomized { get; set; }
    public DateTime CreatedAtUtc { get; set; }
}

public class ResolvedSlabWindowDto
{
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
}

/// <summary>
/// Counters mirror the Status values in Outcomes; with one outcome per requested employee, 10
/// requested = 7 Created + 2 SkippedDuplicate + 1 Failed.
/// </summary>
public class BulkCreateGrantEltResponseDto
{
    public int TotalRequested { get; set; }
    public int Created { get; set; }
    public int SkippedDuplicate { get; set; }
    public int Failed { get; set; }
    public List<BulkCreateGrantEltOutcome> Outcomes { get; set; } = new();
}

public class BulkCreateGrantEltOutcome
{
    public Guid EmployeeId { get; set; }
    /// <summary>"Created" | "SkippedDuplicate" | "Failed".</summary>
    public string Status { get; set; } = default!;
    /// <summary>
    /// Nullable because not every status produces an ELT id or an error code.
    /// </summary>
    public Guid? EmployeeLeaveTypeId { get; set; }
    public string? ErrorCode { get; set; }
}
