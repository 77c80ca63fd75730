/*
 * Full view of an employee's leave mapping, inheriting ABP audit fields, with tenant and company,
 * employee identity, status and type, key dates, calendar and schedule references, and the
 * employee's leave types. The leave type collection starts as an empty HashSet, so it can be added
 * to without a null check unless replaced.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Employee;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.EmployeeLeaveTypes;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveMaps;

public class EmployeeLeaveMapDto : FullAuditedEntityDto<Guid> {
    public Guid? TenantId { get; set; }
    public Guid CompanyId { get; set; }

    public Dictionary<string,NameProperty> CompanyName { get; set; }
    public Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; }
    public Guid EmployeePlaceholderId { get; set; }
    public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }
    public EmployeeStatusEnum EmployeeStatus { get; set; }
    public EmployeeTypeEnum EmploymentType { get; set; }
    public DateTime DateOfJoining { get; set; }
    /// <summary>
    /// Not nullable, unlike LastWorkingDate and SeparatedOn and unlike the confirmation date in
    /// ApplicableEmployeeResultDto, so a missing value shows as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime DateOfConfirmation { get; set; }
    public DateTime DateOfBirth { get; set; }
    public bool IsActive { get; set; }
    public DateTime? LastWorkingDate { get; set; }
    public DateTime? SeparatedOn { get; set; }

    public Guid HolidayCalendarId{ get; set; }
    public Guid WorkScheduleId { get; set; }

    public ICollection<EmployeeLeaveTypeDto> EmployeeLeaveTypes { get; set; }
        = new HashSet<EmployeeLeaveTypeDto>();

}
