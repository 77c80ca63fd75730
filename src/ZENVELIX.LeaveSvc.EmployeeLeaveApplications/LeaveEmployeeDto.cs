/*
 * Describes the employee behind a leave application: ids, code, string-keyed names, picture,
 * department, work location, designation, email, gender and nationality.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.TaskMgmtSvc.Common;
using ZENVELIX.TaskMgmtSvc.Enums;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class LeaveEmployeeDto
{
    public Guid EmployeeId { get; set; }
    public Guid EmployeePlaceholderId { get; set; }
    public string EmployeeCode { get; set; }
    public Dictionary<string,EmployeeNameProperty> Name { get; set; }
    public string ThumbnailPicture { get; set; }

    public Department Department { get; set; }
    public WorkLocation WorkLocation { get; set; }
    public Designation Designation { get; set; }
    public string Email { get; set; }
    public Gender Gender { get; set; }
    public National Nationality { get; set; }
    /// <summary>
    /// HRPartner and ReportingTo are bare Guids here, whereas EmployeeLeaveApplicationDto carries
    /// them as IdNameDictObj values with names.
    /// </summary>
    public Guid HRPartner { get; set; }
    public Guid ReportingTo { get; set; }
}
