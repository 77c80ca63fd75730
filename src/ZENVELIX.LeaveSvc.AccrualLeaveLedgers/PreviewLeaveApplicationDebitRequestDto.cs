using System;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

/// <summary>
/// Slim validation request for leave application leave-ledger debit intake. Unlike
/// <see cref="PostLeaveApplicationDebitRequestDto"/> this does not carry per-day intake or
/// MultiLingualText fields.
/// </summary>
public sealed class PreviewLeaveApplicationDebitRequestDto
{
    public Guid CompanyId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid EmployeeLeaveMapId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public Guid LeaveApplicationId { get; set; }
    public string LeaveCode { get; set; } = string.Empty;
    public DateTime LeaveStartDate { get; set; }
    public DateTime LeaveEndDate { get; set; }
    /// <summary>
    /// Decimal, so fractional units such as 0.5 are kept without rounding.
    /// </summary>
    public decimal RequestedLeaveUnits { get; set; }
    public decimal PostedLeaveUnits { get; set; }
    public decimal SandwichAffectedUnits { get; set; }
    public bool IsExceedBalanceAllowed { get; set; }
    /// <summary>
    /// Nullable, so an unset limit stays distinct from a limit of zero.
    /// </summary>
    public decimal? ConfiguredNegativeLimit { get; set; }
}
