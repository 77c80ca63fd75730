/*
 * Carries the fields an update to a leave application can change: reason, period, leave details,
 * documents, application and rejoining dates, and advance pay. It also carries the KSA annual
 * vacation details and the visa and ticket requests.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;
using DocumentInfo = ZENVELIX.LeaveSvc.Common.DocumentInfo;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class UpdateEmployeeLeaveApplicationDto
{
    public string Reason { get; set; }
    public DateValidity LeavePeriod { get; set; }
    public CreateLeaveDetailsDto LeaveDetails { get; set; }
    public ICollection<DocumentInfo> Documents { get; set; }


    public DateTime? ApplicationDate { get; set; }
    public DateTime? RejoiningDate { get; set; }
    public TimingDuoDto AdvancePay { get; set; }
    public AnnualVacationKSADetailsObj AnnualVacationDetailsKSA { get; set; }

    /// <summary>
    /// Visa and ticket changes use the create-request shapes. When CreateVisaRequestDtoValidator
    /// checks this payload, the visa part must list dependents unless RequestFor is OnlyEmployee.
    /// </summary>
    public CreateVisaRequestDto VisaRequest { get; set; }
    public CreateTicketRequestDto TicketRequest { get; set; }
}
