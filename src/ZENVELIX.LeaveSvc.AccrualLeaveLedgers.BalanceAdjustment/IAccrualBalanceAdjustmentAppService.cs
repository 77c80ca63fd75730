using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers.BalanceAdjustment
{
    /// <summary>
    /// Manual balance adjustments on one accrual ledger. Create and the eligibility check share the
    /// same rule: a non-expired active-cycle accrual within the last 12 months. Reversal skips that
    /// check, so an adjustment can still be reversed after its period has aged out of the window.
    /// </summary>
    public interface IAccrualBalanceAdjustmentAppService : IApplicationService
    {
        /// <summary>
        /// Create one manual adjustment. Auto-selects the most recent eligible period;
        /// returns that PeriodStart on success, or an ineligibility banner (no write)
        /// when no non-expired active-cycle accrual exists in the last 12 months.
        /// </summary>
        Task<BalanceAdjustmentResultDto> CreateAsync(
            Guid companyId,
            Guid employeeId,
            CreateBalanceAdjustmentRequestDto input);

        /// <summary>Reverse one manual adjustment once. No second period
        /// eligibility check on reversal; originates a linked ManualReversalDebit.</summary>
        Task<BalanceAdjustmentResultDto> ReverseAsync(
            Guid companyId,
            Guid employeeId,
            ReverseBalanceAdjustmentRequestDto input);

        /// <summary>
        /// The most recent non-expired REGULAR AccrualCredit for (employee, type)
        /// within the last 12 months, or an IsEligible=false banner when none exists
        /// (no exception thrown).
        /// </summary>
        Task<BalanceAdjustmentEligibilityDto> GetEligibilityAsync(
            Guid companyId,
            Guid employeeId,
            Guid leaveTypeId);
    }
}
