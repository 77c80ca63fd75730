/*
 * Data shape for one journal entry on a grant ledger. It carries ids with display copies of
 * company and employee names, the day's added, used and resulting balance figures, and optional
 * links to a cycle, a reversed entry and per-day classification and pay slab details. Name maps
 * start empty, and the two detail objects stay null until set.
 */
using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers;

public class GrantJournalEntryDto
{
    public Guid Id { get; set; }
    public DateTime CreationTime { get; set; }
    public Guid CompanyId { get; set; }
    public Dictionary<string, string> CompanyName { get; set; } = new();
    public Guid EmployeeId { get; set; }
    public Dictionary<string, string> EmployeeName { get; set; } = new();
    public string EmployeeCode { get; set; } = string.Empty;
    public Guid LedgerId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public string LeaveCode { get; set; } = string.Empty;
    /// <summary>
    /// TransactionType and PayType are plain ints with no range check here, so any int value is
    /// accepted.
    /// </summary>
    public int TransactionType { get; set; }
    public DateTime Date { get; set; }
    public Guid? CycleId { get; set; }
    public decimal LeaveAdded { get; set; }
    public decimal LeaveUsed { get; set; }
    public decimal LeaveBalance { get; set; }
    public decimal Change { get; set; }
    public string? Remarks { get; set; }
    public string? ReferenceId { get; set; }
    public string? CorrelationId { get; set; }
    public string? SegmentId { get; set; }
    public Guid? ReversalOfLedgerId { get; set; }
    public int? AdjustmentCategory { get; set; }
    public Guid? ActorId { get; set; }
    public int PayType { get; set; }
    public JournalDayClassificationDto? DayClassification { get; set; }
    public JournalDayPaySlabDto? DayPaySlab { get; set; }
    /// <summary>
    /// Being bool?, this has three states: unset, true and false.
    /// </summary>
    public bool? SandwichRecomputeRequired { get; set; }
}

public class JournalDayClassificationDto
{
    public int DayType { get; set; }
    public Guid? HolidayId { get; set; }
    public Dictionary<string, string>? HolidayName { get; set; }
    public bool IsConsideredAsLeave { get; set; }
}

public class JournalDayPaySlabDto
{
    public int SlabIndex { get; set; }
    public int SalaryPercentPayable { get; set; }
}
