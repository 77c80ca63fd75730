using System;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers
{
    /// <summary>
    /// Request DTO for setting <c>ApprovalTaskId</c> on every row in
    /// one Leave Accrual Engine journal. The journal is the unit of
    /// work the dual-posting pattern uses: ONE journal carries N
    /// rows, all sharing
    /// <c>JournalHeaderId</c>, <c>CorrelationId</c>, and now the
    /// same <c>ApprovalTaskId</c>.
    ///
    /// WHY a separate endpoint?
    ///   ApprovalTaskId is born AFTER posting — the Leave Application
    ///   service posts the journal first (to get <c>JournalHeaderId</c>
    ///   stamped on the application's approvals metadata), then
    ///   creates the approval task with
    ///   <c>TransReferenceNo = JournalHeaderId</c>, and finally calls
    ///   this endpoint to wire the task id back onto every row.
    ///   A chicken-and-egg pattern but the alternative — pre-creating
    ///   the task per-row in a bulk UPDATE — would yield N tasks for
    ///   one logical leave operation, which is wrong.
    ///
    /// Idempotent: calling with the same id is a no-op. Calling
    /// with a different id rewrites every row's pointer in one batch.
    ///
    /// Response is returned as <see cref="LeaveApplicationJournalDto"/>
    /// so callers that want to verify the wiring see the updated
    /// projection back in the response.
    /// </summary>
    public sealed class SetApprovalTaskIdRequestDto
    {
        /// <summary>
        /// Non-nullable, so a body without this field binds Guid.Empty instead of failing. The
        /// journal must already be posted, because the approval task is created with its header id
        /// before this call.
        /// </summary>
        public Guid ApprovalTaskId { get; set; }
    }
}
