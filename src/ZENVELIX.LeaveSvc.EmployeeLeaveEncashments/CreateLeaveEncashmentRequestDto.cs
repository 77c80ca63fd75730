/*
 * Encashment request tied to one employee leave type. It carries the application date, the amount
 * applied and its unit, plus optional attachments, application and approval remarks, and an
 * external reference number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveEncashments
{
    public class CreateLeaveEncashmentRequestDto
    {
        public Guid EmployeeLeaveTypeId { get; set; }
        public DateTime ApplicationDate { get; set; }
        public decimal NoOfDaysApplied { get; set; }
        public LeaveUnit UnitOfLeave { get; set; }
        public ICollection<DocumentInfo>? Attachments { get; set; }
        public string? ApplicationRemarks { get; set; }
        public string? ApprovalRemarks { get; set; }
        public string? ExternalReferenceNo { get; set; }
    }
}
