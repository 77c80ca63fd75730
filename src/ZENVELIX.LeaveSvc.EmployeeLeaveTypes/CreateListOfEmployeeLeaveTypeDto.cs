/*
 * Batch input that creates several employee leave types under one employee leave map named by
 * EmployeeLeaveMapId; the collection has no initializer and is null unless sent.
 */
using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveTypes;


public class CreateListOfEmployeeLeaveTypeDto
{
    public Guid EmployeeLeaveMapId { get; set; }
    public ICollection<CreateEmployeeLeaveTypeDto> EmployeeLeaveSummaryDtos { get; set; }
}
