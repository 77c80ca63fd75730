using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.CompBenefit;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveEncashments
{
    /// <summary>
    /// Read model of an encashment request. It carries two employee keys (EmployeeId and
    /// EmployeePlaceholderId) and three leave keys (EmployeeLeaveMapId, EmployeeLeaveTypeId and
    /// LeaveTypeId), which must not be swapped when mapping. Quantities are in UnitOfLeave.
    /// EncashmentQuantityApproved stays 0 until an approval action, so read it together with
    /// ApprovalStatus. Remarks and Documents may be null.
    /// </summary>
    public class EmployeeLeaveEncashmentDto
    {
        /// <summary>
        /// Unique identifier of the encashment request record
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Unique identifier of the company this request belongs to
        /// </summary>
        public Guid CompanyId { get; set; }

        /// <summary>
        /// Unique identifier of the employee's leave-type entitlement record
        /// </summary>
        public Guid EmployeeLeaveMapId { get; set; }

        /// <summary>
        /// Unique identifier of the employee's leave-type record
        /// </summary>
        public Guid EmployeeLeaveTypeId { get; set; }

        /// <summary>
        /// Unique identifier of the employee raising the request
        /// </summary>
        public Guid EmployeeId { get; set; }

        /// <summary>
        /// Unique identifier of the employee placeholder record; used for department/cost-centre filtering of encashment requests
        /// </summary>
        public Guid EmployeePlaceholderId { get; set; }

        /// <summary>
        /// Employee name in multiple languages, keyed by locale code (e.g. "en", "ar")
        /// </summary>
        public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }

        /// <summary>
        /// Employee code assigned by the organisation
        /// </summary>
        public string EmployeeCode { get; set; }

        /// <summary>
        /// Unique identifier of the leave type this request pertains to
        /// </summary>
        public Guid LeaveTypeId { get; set; }

        /// <summary>
        /// Leave type name in multiple languages, keyed by locale code (e.g. "en", "ar")
        /// </summary>
        public Dictionary<string, string> LeaveTypeName { get; set; }

        /// <summary>
        /// Entitlement mechanism of the leave type (fixed, grant-based, experience-based)
        /// </summary>
        public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }

        /// <summary>
        /// Leave pay type: Annual, Sick, or a custom type
        /// </summary>
        public LeavePayType Type { get; set; }

        /// <summary>
        /// Unit of leave measurement (Days or Hours)
        /// </summary>
        public LeaveUnit UnitOfLeave { get; set; }

        /// <summary>
        /// Date on which this request was submitted
        /// </summary>
        public DateTime ApplicationDate { get; set; }

        /// <summary>
        /// Indicates how this record originated (manually created or system-generated)
        /// </summary>
        public RecordSourceEnum RecordSource { get; set; }

        /// <summary>
        /// Date as of which the encashable balance is being evaluated
        /// </summary>
        public DateTime EncashBalanceAsOn { get; set; }

        /// <summary>
        /// Number of leave units (days or hours) the employee has requested to encash
        /// </summary>
        public decimal EncashmentQuantityApplied { get; set; }

        /// <summary>
        /// Number of leave units approved by the approver; initialized to 0 until an approval action is taken
        /// </summary>
        public decimal EncashmentQuantityApproved { get; set; }

        /// <summary>
        /// Free-text remarks added by the applicant explaining the encashment request
        /// </summary>
        public string? Remarks { get; set; }

        /// <summary>
        /// Current approval status of the encashment request (Pending, Rejected, Approved, Partially Approved)
        /// </summary>
        public ApprovalStatusEnum ApprovalStatus { get; set; }

        /// <summary>
        /// Supporting document references attached to the encashment request (stored as file system URLs or IDs)
        /// </summary>
        public ICollection<FileAttachmentObject>? Documents { get; set; }

        /// <summary>
        /// Indicates whether accrual balance tracking is enabled for this leave type; inherited from the parent leave type record
        /// </summary>
        public bool EnableAccrualBalanceTracking { get; set; }

        /// <summary>
        /// Breakdown of encashment quantity by accrual category (e.g. carry-forward vs. current-year accrual)
        /// </summary>
        public ICollection<AccrualUtilizationDetails> AccrualUtilizationDetails { get; set; }

        /// <summary>
        /// Indicates whether this leave payment request has been marked as paid
        /// </summary>
        public bool IsPaid { get; set; }
    }
}
