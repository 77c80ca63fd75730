/*
 * Input shape for filing an annual leave application. It holds the leave period and per-day leave
 * details, with an optional reason, documents, application date and rejoining date. It also nests
 * requests for advance pay, KSA annual vacation details, a visa and a ticket.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public class CreateEmployeeAnnualLeaveApplicationDto
    {
        public string? Reason { get; set; }
        public DateValidity LeavePeriod { get; set; }
        public CreateLeaveDetailsDto LeaveDetails { get; set; }

        /// <summary>
        /// Nullable reference, so a caller may leave documents out entirely.
        /// </summary>
        public ICollection<DocumentInfo>? Documents { get; set; }

        /// <summary>
        /// Nullable, so an omitted application or rejoining date arrives as null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? ApplicationDate { get; set; }
        public DateTime? RejoiningDate { get; set; }

        public TimingDuoDto AdvancePay { get; set; }
        public AnnualVacationKSADetailsObj AnnualVacationDetailsKSA { get; set; }

        public CreateVisaRequestDto VisaRequest { get; set; }

        public CreateTicketRequestDto TicketRequest { get; set; }

    }
}
