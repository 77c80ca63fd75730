using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers
{
    /// <summary>
    /// Request DTO for posting an <c>LeaveApplicationAmended</c>
    /// compensation entry — the corrective half of an in-flight
    /// application edit.
    /// The Leave Application orchestrator computes <c>DeltaUnits</c>
    /// on the application service side: positive = more leave than
    /// was originally deducted (debit MORE), negative = less leave
    /// than was originally deducted (refund).
    ///
    /// The host (Leave Application service) reconstructs the
    /// updated day / duration list from its own persisted
    /// day-level rows since the Leave Accrual Engine doesn't
    /// store full per-day history. The engine trusts the
    /// orchestrator's math.
    /// </summary>
    public sealed class PostLeaveApplicationAmendmentDeltaRequestDto
    {
        /// <summary>
        /// These ids have no defaults and stay Guid.Empty if the caller omits them. LedgerId picks
        /// the ledger whose available balance the two snapshots below describe.
        /// </summary>
        public Guid CompanyId { get; set; }
        public Guid EmployeeId { get; set; }
        public Guid LedgerId { get; set; }
        public Guid LeaveApplicationId { get; set; }

        /// <summary>
        /// The original <c>LeaveApplicationApproved</c> journal id.
        /// Linked via <c>ReversalOfJournalHeaderId</c> so the
        /// amendment trail can be reconstructed.
        /// </summary>
        public Guid OriginalJournalId { get; set; }

        /// <summary>
        /// Signed delta. Positive = additional leave
        /// (debit another entry); negative = leave reduction
        /// (refund).
        /// </summary>
        public decimal DeltaUnits { get; set; }

        /// <summary>
        /// Leave unit for the amendment (Day or Hours). Mirrors
        /// the original application's leave unit.
        /// </summary>
        public LeaveUnit PostingUnit { get; set; } = LeaveUnit.Day;

        /// <summary>
        /// Leave-application day classification (DateBounded /
        /// AssumptionMonthBounded). Mirrors the original
        /// application — locked at submission, never recalculated
        /// on amendment.
        /// </summary>
        public LeaveApplicationDateClassificationEnum DateClassification { get; set; }
            = LeaveApplicationDateClassificationEnum.DateBounded;

        /// <summary>
        /// Day session type — must match the original application
        /// to keep ledger consistency.
        /// </summary>
        public DaySessionTypeEnum DaySessionType { get; set; } = DaySessionTypeEnum.FullDay;

        /// <summary>
        /// The full amended day list — same shape as
        /// <c>PostLeaveApplicationApprovalRequestDto.Days</c>.
        /// </summary>
        public IReadOnlyList<LeaveApplicationDayPostingRequestDto> Days { get; set; }
            = Array.Empty<LeaveApplicationDayPostingRequestDto>();

        /// <summary>
        /// Span of the amended leave. It is kept apart from TransactionEventDate, and both dates
        /// stay DateTime.MinValue if unset.
        /// </summary>
        public DateTime LeaveStartDate { get; set; }
        public DateTime LeaveEndDate { get; set; }

        /// <summary>
        /// Date of the amendment event itself, not of any leave day in Days.
        /// </summary>
        public DateTime TransactionEventDate { get; set; }

        /// <summary>
        /// Defaults to <c>2</c> for Leave Application amendments.
        /// </summary>
        public int ApplicationVersion { get; set; } = 2;

        /// <summary>
        /// Defaults to Approved, matching an amendment of an application whose approval journal is
        /// OriginalJournalId.
        /// </summary>
        public LeaveApplicationApprovalStatusEnum ApplicationApprovalStatusAtPosting { get; set; }
            = LeaveApplicationApprovalStatusEnum.Approved;

        /// <summary>
        /// Snapshot of the ledger's available balance BEFORE this
        /// amendment.
        /// </summary>
        public decimal BalanceBeforePosting { get; set; }

        /// <summary>
        /// Snapshot of the ledger's available balance AFTER this
        /// amendment. = BalanceBefore - DeltaUnits (since
        /// DeltaUnits is signed).
        /// </summary>
        public decimal BalanceAfterPosting { get; set; }

        /// <summary>
        /// Optional workflow context. ApprovalTaskId may be null, and the two strings stay null
        /// unless set.
        /// </summary>
        public Guid? ApprovalTaskId { get; set; }
        public string WorkflowInstanceId { get; set; }
        public string Remarks { get; set; }
    }
}
