using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers
{
    /// <summary>
    /// UI-facing reads of the persisted
    /// AccrualJobRows the background/forced jobs now write. The UI consumes this
    /// to show when accrual last ran (Recent, default 30) and to drill into one
    /// run's per-ledger outcome list (Get).
    /// </summary>
    public interface IAccrualLedgerJobRunAppService : IApplicationService
    {
        /// <summary>
        /// The persisted AccrualJobRow plus its individual AccrualJobLedgerRow
        /// outcomes for one run.
        /// </summary>
        /// <param name="runId">The run's Guid handle.</param>
        Task<AccrualJobRunDto> GetAsync(Guid runId);

        /// <summary>
        /// The most recent AccrualJobRows across all job types,
        /// newest first — for the UI's "recent accrual runs" table. Ledger
        /// outcomes are not included; drill in with GetAsync.
        /// </summary>
        /// <param name="count">Max rows to return (default 30).</param>
        Task<AccrualJobRunPagedDto> GetRecentAsync(int count = 30);

        /// <summary>
        /// Re-drive the comprehensive ensure-missing-ledgers
        /// + daily-accrual recovery for one prior run's window, regardless of
        /// TriggerMethod. Always writes a fresh run row via RunDailyAccrualWithEnsureForAllAsync —
        /// never overwrites the prior run.
        /// </summary>
        /// <param name="input">The original run's Guid handle (Id equals this field) and its RunDate window.</param>
        Task<AccrualJobRunDto> RetryAsync(RetryAccrualJobRequestDto input);
    }
}
