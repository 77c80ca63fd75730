/*
 * Fields for updating an employee's leave map: company and employee identity, localized names,
 * placeholder id and active flag. It carries no leave type collection.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveMaps;

public class UpdateEmployeeLeaveMapDto
{
    public Guid CompanyId { get; set; }
    public Dictionary<string,NameProperty> CompanyName { get; set; }
    public Guid EmployeeId { get; set; }
    public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }
    public Guid EmployeePlaceholderId { get; set; }
    public bool IsActive { get; set; }
}
