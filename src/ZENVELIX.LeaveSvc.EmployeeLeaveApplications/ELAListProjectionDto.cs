/*
 * Shapes one row of a leave application list. A row holds the application and employee ids,
 * string-keyed employee and leave type names, the leave classification, dates, durations, and
 * approval and rejoining status. The application's own Id comes from the EntityDto<Guid> base
 * class.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.TaskMgmtSvc.Common;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class ELAListProjectionDto : EntityDto<Guid>
{

    //Application
    public Guid EmployeeLeaveMapId { get; set; }
    public Guid EmployeeLeaveTypeId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid EmployeePlaceholderId { get; set; }
    public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }
    public string EmployeeCode { get; set; }
    public Guid LeaveTypeId { get; set; }
    public Dictionary<string, string> LeaveTypeName { get; set; }
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
    public LeavePayType PayType { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public DateTime AppliedOn { get; set; }
    public DateTime ApprovedOn { get; set; }
    public DateValidity LeavePeriod { get; set; }
    /// <summary>
    /// Durations are float here, while EmployeeLeaveApplicationDto holds the same two values as
    /// decimal.
    /// </summary>
    public float DurationApplied { get; set; }
    public float DurationApproved { get; set; }
    public string Reason { get; set; }
    public LeaveApplicationApprovalStatusEnum ApprovalStatus { get; set; }
    public DateTime? RejoiningDate { get; set; }
    public LeaveApplicationRejoiningStatusEnum RejoiningStatus { get; set; }
    public ELACreatedByObj CreatedBy { get; set; }
    public LeaveRecordSourceEnum RecordSource { get; set; }
    public ProcessingModeEnum ProcessingMode { get; set; }

}
