/*
 * Row shape for an employee listing, inheriting ABP audit fields, with the employee's identity,
 * localized names, active flag and a collection of per-leave-type projections. The collection has
 * no initializer, so it is null unless assigned.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.EmployeeLeaveTypes;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveMaps;

public class ELMForLBListingProjectionDto : Volo.Abp.Application.Dtos.FullAuditedEntityDto<System.Guid>
{
    public System.Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; }

    public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }

    public Guid EmployeePlaceholderId { get; set; }
    public bool IsActive { get; set; }
    public ICollection<ELTForELMListingProjectionDto> EmployeeLeaveTypes { get; set; }
}
