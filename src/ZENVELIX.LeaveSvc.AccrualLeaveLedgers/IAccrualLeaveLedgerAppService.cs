using System;
using System.Threading;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;
using ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.Transactions;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers
{
    /// <summary>
    /// Application-service contract for the Accrual &amp; Balance Ledger.
    ///
    /// The UI consumes this to show allocations, available balance, ledger view
    /// and journal (transaction history), and to trigger the scheduled-job hooks
    /// (daily accrual / annual reset / expiry) manually with a simulated as-of date.
    /// Corrections are done as new journal entries through the engine — never by
    /// editing balances directly.
    /// </summary>
    public interface IAccrualLeaveLedgerAppService : IApplicationService
    {
        // Queries.

        /// <summary>The single ledger row for this employee / leave type, or null when not created yet.</summary>
        Task<AccrualLedgerDto> GetAsync(Guid companyId, Guid employeeId, Guid leaveTypeId);
        /// <summary>
        /// Returns the same read model as GetAsync, looked up by ledger id instead of company,
        /// employee and leave type. The ledger id is the key that the balance, journal, integrity
        /// and rebuild calls take.
        /// </summary>
        Task<AccrualLedgerDto> GetByIdAsync(Guid ledgerId);

        /// <summary>
        /// Available balance for one ledger: WorkingBalance
        /// and BookedBalance. Approved leave counts against WorkingBalance at once
        /// even before it is booked.
        /// </summary>
        Task<AccrualCurrentBalanceDto> GetCurrentBalanceAsync(Guid ledgerId);

        /// <summary>
        /// Journal (ledger) view for one ledger: the transaction history in
        /// chronological order with opening/closing balance per row. Read-only —
        /// entries are never edited, only superseded by new reversal/restoring rows.
        /// </summary>
        Task<AccrualJournalPagedDto> GetJournalAsync(
            Guid ledgerId,
            string transactionGroup = null,
            DateTime? fromDate = null,
            DateTime? toDate = null,
            int maxResultCount = 50,
            int skipCount = 0);

        // Scheduled-job services.

        /// <summary>
        /// Find-or-create the allocation-only ledger an employee gets when assigned
        /// a leave type. Idempotent: returns the existing ledger on repeat calls.
        /// Posts no journal entry.
        /// </summary>
        Task<AccrualLedgerCreatedResponseDto> EnsureLedgerExistsAsync(EnsureLedgerExistsRequestDto input);

        /// <summary>
        /// Manual trigger: process one accrual period using the 16th+ window.
        /// Derives PeriodStart/PeriodEnd from RunDate (SimulatedAsOfDate). Used by the
        /// UI for ad-hoc catch-up — never blocked by the "approved since period start" check.
        /// </summary>
        Task<PostAccrualCreditResponseDto> PostAccrualCreditAsync(PostAccrualCreditRequestDto input);

        /// <summary>
        /// Reset all balances for one leave type to its configured
        /// NewBalance on entitlement anniversary. Idempotent per cycle.
        /// </summary>
        Task<PostResetResponseDto> PostResetAsync(PostResetRequestDto input);

        /// <summary>
        /// Reject provisional reversal and reverse
        /// expired carry-forward for one entitlement cycle.
        /// </summary>
        Task<PostCarryForwardExpiryResponseDto> PostCarryForwardExpiryAsync(PostCarryForwardExpiryRequestDto input);

        /// <summary>
        /// Transition job for existing employees whose entitlement policy was
        /// reset/rolled over since their period end. Idempotent; safe to re-run.
        /// </summary>
        Task<PostPolicyTransitionResponseDto> PostPolicyTransitionAsync(PostPolicyTransitionRequestDto input);

        /// <summary>
        /// Opening balance. Single atomic flow: create the
        /// ledger if missing, refuse if this ledger already has a working balance, post the opening
        /// journal entry, confirm it, and for annual (non-lifetime) leave advance the entitlement
        /// counter one period so the engine does not re-grant. The grant amount is RequestedAmount
        /// in days; the journal stores it in minutes (x WorkingDayMinutes).
        /// One transaction / idempotent via ClientRequestId — assign the ledger, reject an existing
        /// cycle and post the opening entry all succeed or all fail with no partial state.
        /// The transaction runs on the
        /// same ledger aggregate, the services' optimistic concurrency guard, and the exact-once
        /// UNIQUE(LedgerId, ClientRequestId) journal index, which together serialise each ledger's
        /// SaveChangesAsync spans.
        /// </summary>
        Task<PostOpeningBalanceResponseDto> PostOpeningBalanceAsync(PostOpeningBalanceRequestDto input);

        /// <summary>
        /// Opening balance reversal. Single atomic flow mirroring PostOpeningBalanceAsync: validate the
        /// supplied original journal is an unreversed opening row for the ledger, refuse if the
        /// origin still carries a net opening consequence (remaining-consequence check), then
        /// post the compensating ReversalDebit PROVISIONAL, confirm it, and for annual leave roll
        /// the entitlement counter back one period. Called BEFORE any new OpeningBalance posting; the
        /// orchestration does not pass the old CurrentBalance as SimulatedBalance, because every
        /// consequence of the origin is already compensated by the time the new opening runs.
        /// </summary>
        Task<ReverseOpeningBalanceResponseDto> ReverseOpeningBalanceAsync(ReverseOpeningBalanceRequestDto input);

        /// <summary>
        /// READ-ONLY projection of the per-day <c>ElaLedgerPlan</c> the Debit
        /// step would post for this application — NO ledger mutation, NO lifecycle change, NO
        /// state the application depends on; the application still posts nothing until the Leave
        /// AS sends Confirm. Called to fill the application-details popup's
        /// "Accrual Balance" column for a live PENDING or APPROVED-NOT-SYNCED application.
        /// </summary>
        Task<LeaveApplicationLedgerPreviewDto> PreviewLeaveApplicationDebitAsync(PreviewLeaveApplicationDebitRequestDto input, CancellationToken cancellationToken = default);

        /// <summary>
        /// Apply-time debit. Replaces the old per-application
        /// <c>AccrualLeaveApplicationSavingService.SaveAccrualLeaveApplication</c> call — the Leave AS
        /// REST proxy for this method is the one and only caller going forward (the old in-AS
        /// method and its <c>IAccrualLeaveApplicationSavingService</c> consumption are retired).
        /// Tries to debit and confirm the full plan first; if the employee's LIVE balance
        /// (current head, reversal chain included) can't cover it, partial-debits `min(plan, live)`
        /// days and leaves the application `PartiallyPosted` — no placeholder, no negative and no
        /// second ledger type anywhere.
        ///
        /// `clientRequestId` is forced to be the same as `applicationId`, so a lost-response
        /// Confirm retry of this same method finds the journal through
        /// the UNIQUE(LedgerId, ClientRequestId) index rather than silently posting a duplicate —
        /// the existing EmployeeLeaveApplicationId is reused.
        /// </summary>
        Task<PostLeaveApplicationLedgerResultDto> PostLeaveApplicationDebitAsync(PostLeaveApplicationDebitRequestDto input, CancellationToken cancellationToken = default);

        /// <summary>
        /// Reversal looked up by application id; can join the caller's own transaction
        /// through <paramref name="externalSession"/>.
        /// </summary>
        Task<PostLeaveApplicationLedgerResultDto> PostLeaveApplicationReversalByApplicationIdAsync(PostLeaveApplicationReversalByAppIdRequestDto input, CancellationToken cancellationToken = default, IELATransaction externalSession = null);

        /// <summary>
        /// Approved → Rejected/Cancelled. Posts a real ReversalDebit for
        /// whatever `PostLeaveApplicationDebitAsync` actually posted for this application
        /// (`PostedDurationMinutes`, minus any amount a later manual reversal/approval-timeout
        /// sweep already removed — read back from the ledger's own journal, since
        /// <c>EmployeeLeaveApplicationDetail</c> doesn't carry the posted amount). A no-op (returns
        /// `NotFound`) when nothing was ever posted for this application id.
        /// </summary>
        Task<PostLeaveApplicationLedgerResultDto>
            PostLeaveApplicationReversalAsync(PostLeaveApplicationReversalRequestDto input, CancellationToken cancellationToken = default);

        /// <summary>
        /// Forward delta adjustment — resubmitting a PARTIALLY POSTED
        /// application with a longer duration must post only the extra cover
        /// (<c>newTotalDuration − PostedDurationMinutes</c>), using the NEW window's slab context
        /// and the live balance right now; <c>PostedDurationMinutes</c> grows only by what
        /// actually posted, never past what was requested. A genuine backdate triggers the
        /// drifted-enumeration rebuild instead — the app service picks one or the
        /// other based on the window shift.
        /// </summary>
        Task<PostLeaveApplicationLedgerResultDto> PostLeaveApplicationAmendmentDeltaAsync(PostLeaveApplicationAmendmentDeltaRequestDto input, CancellationToken cancellationToken = default);

        /// <summary>
        /// Approval-status write-through only — replaces the old
        /// `AccrualLeaveApplicationApprovalUpdateService.Update` AS-to-AS call for status
        /// changes (Pending→Rejected, Pending→Cancelled): refreshes the ledger's own cached
        /// status/display-status columns + projection `LastUpdateTime`, warms the ledger cache,
        /// no journal posting (the reversal path above owns that). Not used by the
        /// approve-timeout sweep — that path needs the forward-only status guard, which a generic
        /// upsert like this can't be trusted to hold the line on.
        /// </summary>
        Task UpdateLeaveApplicationApprovalStatusAsync(UpdateLeaveApplicationApprovalStatusRequestDto input, CancellationToken cancellationToken = default);


        /// <summary>Approve-timeout sweep: resolve the one forward processing day whose deadline has passed.</summary>
        Task UpdateDayApprovalStatusAsync(Guid companyId, Guid employeeId, Guid leaveApplicationId, LeaveApplicationDayApprovalStatusEnum newStatus, LeaveLedgerPostingStateEnum newPostingState, CancellationToken cancellationToken = default);
        /// <summary>Record the workflow task id on forward processing days when a TODO task is created.</summary>
        Task SetApprovalTaskIdAsync(Guid companyId, Guid employeeId, Guid journalId, Guid approvalTaskId, CancellationToken cancellationToken = default);

        /// <summary>Idempotency guard for the approval-timeout restore reversal.</summary>
        Task<bool> HasFullReversalAsync(Guid companyId, Guid employeeId, Guid originalJournalId, CancellationToken cancellationToken = default);

        // Read-only diagnostics.

        /// <summary>
        /// Read-only reconciliation report for one ledger: recomputes the running total from Day-0
        /// and compares it with the cached CurrentBalance, and checks every journal hash, hash-chain
        /// continuity, and unique-posting rule. Mismatches are listed with type + details for UI/tooling;
        /// nothing is changed. The Leave AS REST proxy re-wraps the returned report in the common envelope.
        /// </summary>
        Task<AccrualIntegrityReportDto> ValidateIntegrityAsync(Guid ledgerId);

        /// <summary>
        /// Admin-initiated restore: recompute the ledger balance state purely from the append-only
        /// journal and overwrite the derived cached columns. Deterministic, no formulas. Fully audited (a
        /// rebuild audit row is written, userNo = <paramref name="initiatedBy"/>). Refuses a chain/hash-broken ledger. The Leave
        /// AS REST proxy pulls the initiating user from its own ICurrentUser context.
        /// </summary>
        Task<AccrualRebuildResponseDto> RebuildBalanceStateAsync(Guid ledgerId, string initiatedBy);

        // Forced/testing job triggers.
        Task<AccrualJobResultDto> RunDailyAccrualJobAsync(AccrualJobRequestDto input);
        /// <summary>
        /// Each job trigger takes an AccrualJobRequestDto and returns an AccrualJobResultDto. That
        /// result type is also what RunDailyAccrualWithEnsureForAllAsync merges its ensured-ledger
        /// count into.
        /// </summary>
        Task<AccrualJobResultDto> RunAnnualResetJobAsync(AccrualJobRequestDto input);
        Task<AccrualJobResultDto> RunCarryForwardExpiryJobAsync(AccrualJobRequestDto input);
        Task<AccrualJobResultDto> RunPolicyTransitionJobAsync(AccrualJobRequestDto input);
        /// <summary>
        /// Takes only the run date. RunDailyAccrualWithEnsureForAllAsync ensures missing ledgers
        /// first and then calls this, so a freshly ensured ledger is accrued in the same run.
        /// Calling this directly skips that ensure step, and a ledger that does not yet exist gets
        /// no accrual until a later run.
        /// </summary>
        Task<AccrualJobResultDto> RunDailyAccrualJobForAllAsync(DateTime runDate);
        /// <summary>
        /// The catch-up counterpart of the daily run for all ledgers. It also takes only the run
        /// date.
        /// </summary>
        Task<AccrualJobResultDto> RunDailyAccrualCatchUpForAllAsync(DateTime runDate);
        /// <summary>
        /// Follows the Try pattern: the bool tells whether a due accrual was posted for this ledger
        /// and run date. It carries no journal id, so read the entry through GetJournalAsync.
        /// </summary>
        Task<bool> TryPostCurrentDueAccrualAsync(Guid ledgerId, DateTime runDate);

        /// <summary>
        /// Read-before-write ensure sweep. Builds the set of active
        /// (employee, leave type grant) pairs that still lack a ledger and runs EnsureLedgerExistsAsync
        /// for each — strictly sequential, savepoint-isolated, with per-pair failures never aborting
        /// the sweep. Returns the number of ledgers actually created.
        /// </summary>
        Task<int> EnsureAccrualLedgersForAllAsync();

        /// <summary>
        /// Combined recovery entry point for the REST proxy's daily-accrual route: ensure missing
        /// ledgers first, then fall through to RunDailyAccrualJobForAllAsync so a freshly
        /// ensured ledger is accrued in the same run. Returns its result with the EnsuredLedgers
        /// count merged in via AccrualJobResultDto.Merge.
        /// </summary>
        Task<AccrualJobResultDto> RunDailyAccrualWithEnsureForAllAsync(DateTime runDate);
    }
}
