using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers;

/// <summary>
/// Grant-based leave ledger application service interface
/// </summary>
public interface IGrantLeaveLedgerAppService : IApplicationService
{
    /// <summary>
    /// Get grant leave ledger for an employee and leave type
    /// </summary>
    /// <param name="employeeId">Employee ID</param>
    /// <param name="leaveTypeId">Leave type ID</param>
    /// <returns>Grant leave ledger DTO</returns>
    Task<GrantLeaveLedgerDto> GetAsync(Guid employeeId, Guid leaveTypeId);

    /// <summary>
    /// Get grant leave ledger by ID
    /// </summary>
    /// <param name="ledgerId">Ledger ID</param>
    /// <returns>Grant leave ledger DTO</returns>
    Task<GrantLeaveLedgerDto> GetByIdAsync(Guid ledgerId);

    /// <summary>
    /// Get journal entries for a grant cycle
    /// </summary>
    /// <param name="ledgerId">Ledger ID</param>
    /// <param name="cycleId">Cycle ID</param>
    /// <returns>List of journal entry DTOs</returns>
    Task<List<GrantJournalEntryDto>> GetJournalByCycleAsync(Guid ledgerId, 
        Guid cycleId);

    /// <summary>
    /// Get journal entries for a specific leave application
    /// </summary>
    /// <param name="employeeId">Employee ID</param>
    /// <param name="leaveTypeId">Leave type ID</param>
    /// <param name="applicationId">Leave application ID</param>
    /// <returns>List of journal entry DTOs</returns>
    Task<List<GrantJournalEntryDto>> GetJournalByApplicationAsync(
        Guid employeeId, Guid leaveTypeId, Guid applicationId);

    /// <summary>
    /// Get current balance of a cycle
    /// </summary>
    /// <param name="ledgerId">Ledger ID</param>
    /// <param name="cycleId">Cycle ID</param>
    /// <returns>Current balance</returns>
    Task<decimal> GetCurrentBalanceAsync(Guid ledgerId, Guid cycleId);

    /// <summary>
    /// Get timeline of a grant ledger
    /// </summary>
    /// <param name="ledgerId">Ledger ID</param>
    /// <param name="input">Filter/pagination parameters</param>
    /// <returns>Timeline DTO</returns>
    Task<GrantLedgerTimelineDto> GetTimelineAsync(Guid ledgerId, GrantLedgerTimelineRequestDto input);

    #region Domain Engine Methods - Async Port of Structure Service

    /// <summary>
    /// Ensure a grant ledger exists for the employee and leave type, creating if necessary
    /// </summary>
    /// <param name="input">Request containing employee ID, leave type ID, and balance type</param>
    /// <returns>Grant leave ledger DTO</returns>
    Task<GrantLeaveLedgerDto> EnsureLedgerExistsAsync(EnsureLedgerExistsRequestDto input);

    /// <summary>
    /// Ensure a cycle exists for the ledger, creating if necessary
    /// </summary>
    /// <param name="input">Request containing ledger ID and cycle ID</param>
    /// <returns>True if cycle exists or was created, false otherwise</returns>
    Task<bool> EnsureCycleExistsAsync(EnsureCycleExistsRequestDto input);

    /// <summary>
    /// Post a grant credit event to the ledger
    /// </summary>
    /// <param name="input">Grant credit request</param>
    /// <returns>Journal entry DTO</returns>
    Task<GrantJournalEntryDto> PostGrantCreditAsync(PostGrantCreditRequestDto input);

    /// <summary>
    /// Post a lapse debit event to the ledger
    /// </summary>
    /// <param name="input">Lapse request</param>
    /// <returns>Journal entry DTO</returns>
    Task<GrantJournalEntryDto> PostLapseAsync(PostLapseRequestDto input);

    /// <summary>
    /// Post application debit events to the ledger
    /// </summary>
    /// <param name="input">Application debit request</param>
    /// <returns>List of Journal entry DTOs</returns>
    Task<List<GrantJournalEntryDto>> PostApplicationDebitAsync(PostApplicationDebitRequestDto input);

    /// <summary>
    /// Post a reversal event to the ledger
    /// </summary>
    /// <param name="input">Reversal request</param>
    /// <returns>Task</returns>
    Task PostReversalAsync(PostReversalRequestDto input);

    /// <summary>
    /// Release application lock from the ledger
    /// </summary>
    /// <param name="ledgerId">Ledger ID</param>
    /// <param name="applicationId">Leave application ID to release lock from</param>
    /// <returns>Task</returns>
    Task ReleaseApplicationLockAsync(Guid ledgerId, Guid applicationId);

    /// <summary>
    /// Post opening balance to the ledger
    /// </summary>
    /// <param name="input">Opening balance request</param>
    /// <returns>Journal entry DTO</returns>
    Task<GrantJournalEntryDto> PostOpeningBalanceAsync(PostOpeningBalanceRequestDto input);

    /// <summary>
    /// Post the consumed part of an opening balance to the ledger
    /// </summary>
    /// <param name="input">Opening balance request</param>
    /// <returns>Journal entry DTO</returns>
    Task<GrantJournalEntryDto> PostConsumedOpeningBalanceAsync(PostOpeningBalanceRequestDto input);

    /// <summary>
    /// Post an Adjustment credit entry
    /// </summary>
    /// <param name="input">Adjustment request</param>
    /// <returns>Journal entry DTO</returns>
    Task<GrantJournalEntryDto> PostAdjustmentCreditAsync(PostAdjustmentRequestDto input);

    /// <summary>
    /// Post an Adjustment debit entry
    /// </summary>
    /// <param name="input">Adjustment request</param>
    /// <returns>Journal entry DTO</returns>
    Task<GrantJournalEntryDto> PostAdjustmentDebitAsync(PostAdjustmentRequestDto input);

    /// <summary>
    /// Run grant-credit job for a specific run date and ledger
    /// </summary>
    Task<int> RunGrantCreditJobAsync(RunGrantCreditJobRequestDto input);

    /// <summary>
    /// Run lapse job for a specific run date and ledger
    /// </summary>
    Task<int> RunLapseJobAsync(RunLapseJobRequestDto input);

    /// <summary>
    /// Run daily grant-credit job for all eligible grant ledgers
    /// </summary>
    Task<int> RunDailyGrantCreditJobAsync(DateTime runDate);

    /// <summary>
    /// Mark lifetime leave as availed for a ledger
    /// </summary>
    /// <param name="input">Request containing ledger ID to mark</param>
    /// <returns>Task</returns>
    Task MarkLifetimeLeaveAvailedAsync(MarkLifetimeLeaveAvailedRequestDto input);

    /// <summary>
    /// Update the application lock type for a specific leave application in the ledger.
    /// </summary>
    /// <param name="input">Lock type update request</param>
    /// <returns>Task</returns>
    Task UpdateApplicationLockTypeAsync(UpdateApplicationLockTypeRequestDto input);

    /// <summary>
    /// Post a reversal of a prior lapse transaction
    /// </summary>
    /// <param name="input">Lapse reversal request</param>
    /// <returns>Journal entry DTO</returns>
    Task<GrantJournalEntryDto> PostLapseReversalAsync(PostLapseReversalRequestDto input);

    /// <summary>
    /// Seals a per-employment ledger at the employee's separation.
    /// </summary>
    Task<List<GrantJournalEntryDto>> SealPerEmploymentAtSeparationAsync(
        SealPerEmploymentAtSeparationRequestDto input);

    /// <summary>
    /// Posts the end of the leave policy for a ledger.
    /// </summary>
    Task<GrantJournalEntryDto> PostPolicyEndedAsync(
        PostPolicyEndedRequestDto input);

    /// <summary>
    /// Posts a suspension of the leave policy for a ledger. Like PostPolicyEndedAsync and
    /// PostEligibilityChangedAsync, it returns exactly one journal entry.
    /// SealPerEmploymentAtSeparationAsync and PostApplicationDebitAsync return lists instead.
    /// </summary>
    Task<GrantJournalEntryDto> PostPolicySuspendedAsync(
        PostPolicySuspendedRequestDto input);

    /// <summary>
    /// Posts a change of the employee's eligibility for a ledger.
    /// </summary>
    Task<GrantJournalEntryDto> PostEligibilityChangedAsync(
        PostEligibilityChangedRequestDto input);

    /// <summary>
    /// Handles a leave type being attached to an employee.
    /// </summary>
    Task PostLeaveTypeAttachedAsync(Guid employeeId, Guid leaveTypeId,
        string correlationId);

    /// <summary>
    /// Handles a leave type being detached from an employee.
    /// </summary>
    Task PostLeaveTypeDetachedAsync(Guid employeeId, Guid leaveTypeId,
        DateTime effectiveToDate, string correlationId);

    /// <summary>
    /// Checks the integrity of a ledger and returns a report.
    /// </summary>
    Task<GrantIntegrityReportDto> ValidateIntegrityAsync(Guid ledgerId);

    #endregion
}
