/*
 * Input for re-initiating a resumption: a new rejoin date, optional remarks and supporting
 * documents.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;

public class LeaveResumptionReinitiateDto
{
    public DateTime? RejoinedOn { get; set; }
    public string Remarks { get; set; }
    public ICollection<DocumentInfo> Documents { get; set; }
}
