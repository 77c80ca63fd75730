/*
 * Input for processing a resumption: a nullable actual rejoin date, plus early and late settlement
 * data.
 */
using System;
using ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;

public class LeaveResumptionProcessDto
{
    public DateTime? RejoinedOn { get; set; }
    public EarlyResumptionSettlmentObj EarlyResumptionSettlement { get; set; }
    public LateResumptionSettlementObj LateResumptionSettlement { get; set; }
} 
