using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.CompBenefit;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveEncashments
{
    /// <summary>
    /// One row of the encashment listing, keyed by the Id inherited from EntityDto&lt;Guid&gt;.
    /// ApprovalStatus here is a LeaveApplicationApprovalStatusEnum, but EmpEncashmentListRequestDto
    /// filters on LeavePaymentApplicationApprovalStatusEnum, so matching a filter value to a row
    /// value needs an explicit conversion between the two enum types. Both name dictionaries are
    /// keyed by locale. EmployeeName maps to EmployeeNameProperty objects while LeaveTypeName maps
    /// to plain strings, so they cannot share one lookup helper. The quantities are decimal, so
    /// fractional units such as 1.5 days or 0.5 hours fit. Only Remarks and ApproverRemarks are
    /// declared nullable. The other strings and Approver carry no null annotation.
    /// </summary>
    public class EmpEncashmentListProjectionDto : Volo.Abp.Application.Dtos.EntityDto<Guid>
    {
        /// <summary>
        /// ID of the employee's leave type record (unique per employee per leave type)
        /// </summary>
        public Guid EmployeeLeaveMapId { get; set; }

        /// <summary>
        /// ID of the employee's leave type record (unique per employee per leave type)
        /// </summary>
        public Guid EmployeeLeaveTypeId { get; set; }

        /// <summary>
        /// Unique ID of the employee
        /// </summary>
        public Guid EmployeeId { get; set; }

        /// <summary>
        /// Employee placeholder ID — matches EmpEncashmentListRequestDto.EmployeePlaceholderIds for department/cost-centre filtering
        /// </summary>
        public Guid EmployeePlaceholderId { get; set; }

        /// <summary>
        /// Employee's name in multiple languages, keyed by locale code (e.g. "en", "ar")
        /// </summary>
        public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }

        /// <summary>
        /// Employee's code
        /// </summary>
        public string EmployeeCode { get; set; }

        /// <summary>
        /// Unique ID of the leave type
        /// </summary>
        public Guid LeaveTypeId { get; set; }

        /// <summary>
        /// Leave type name in multiple languages, keyed by locale code (e.g. "en", "ar")
        /// </summary>
        public Dictionary<string, string> LeaveTypeName { get; set; }

        /// <summary>
        /// Entitlement type of the leave (e.g. fixed, grant-based, experience-based)
        /// </summary>
        public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }

        /// <summary>
        /// Leave pay type of the record
        /// </summary>
        public LeavePayType Type { get; set; }

        /// <summary>
        /// Unit of leave for this record (e.g. Days, Hours)
        /// </summary>
        public LeaveUnit UnitOfLeave { get; set; }

        /// <summary>
        /// Date on which this record was created
        /// </summary>
        public DateTime ApplicationDate { get; set; }

        /// <summary>
        /// Indicates how this record originated (manually created or system-generated)
        /// </summary>
        public RecordSourceEnum RecordSource { get; set; }

        /// <summary>
        /// Date as of which the encashable leave balance is computed
        /// </summary>
        public DateTime EncashBalanceAsOn { get; set; }

        /// <summary>
        /// Number of leave units (days/hours) the employee has applied to encash
        /// </summary>
        public decimal EncashmentQuantityApplied { get; set; }

        /// <summary>
        /// Number of leave units approved for encashment; 0 until an approver acts
        /// </summary>
        public decimal EncashmentQuantityApproved { get; set; }

        /// <summary>
        /// Free-text remarks added while creating or updating the encashment request
        /// </summary>
        public string? Remarks { get; set; }

        /// <summary>
        /// The manager who approved or rejected the request; Id=Guid.Empty if no decision has been made
        /// </summary>
        public EmployeeBasicReference Approver { get; set; }

        /// <summary>
        /// Approver-supplied rejection reason; set only when rejected
        /// </summary>
        public string? ApproverRemarks { get; set; }

        /// <summary>
        /// Final approval outcome of the encashment request
        /// </summary>
        public LeaveApplicationApprovalStatusEnum ApprovalStatus { get; set; }

        /// <summary>
        /// Indicates whether accrual balance tracking is enabled for this leave type; taken from the parent leave type record
        /// </summary>
        public bool EnableAccrualBalanceTracking { get; set; }

        /// <summary>
        /// Indicates whether this leave payment request has been marked as paid
        /// </summary>
        public bool IsPaid { get; set; }
    }
}
