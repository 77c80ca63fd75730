/*
 * Carries the data for updating a leave grant request: identifiers for the company, leave type,
 * employee and placeholder, the employee's names keyed by string, reporting and approver
 * references, dates, day count, approval status, an optional reason and attached documents.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;
using Volo.Abp.Application.Dtos;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.LeaveGrantRequests;

public class UpdateLeaveGrantRequestDto
{
    public Guid Id { get; set; }
    public Guid CompanyId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public Guid EmployeeLeaveTypeId { get; set; }
    public Guid EmployeeId { get; set; }

    public Guid EmployeePlaceholderId { get; set; }

    /// <summary>
    /// This starts as an empty dictionary, so callers can add entries without a null check unless
    /// it is explicitly set to null.
    /// </summary>
    public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; } = new();

    public EmployeeBasicReference ReportingTo { get; set; }
    public EmployeeBasicReference Approver { get; set; }

    public DateTime EffectiveFrom { get; set; }
    /// <summary>
    /// Being a ushort, the day count cannot be negative and tops out at 65535.
    /// </summary>
    public ushort NumberOfDays { get; set; }
    public ApprovalStatusEnum ApprovalStatus { get; set; }
    public string? Reason { get; set; }

    public DateTime ApplicationDate { get; set; }
    /// <summary>
    /// This is declared nullable but defaults to an empty collection, so it is null only when a
    /// caller sets it so.
    /// </summary>
    public ICollection<DocumentInfo>? Documents { get; set; } = [];
}
