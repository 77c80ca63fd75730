/*
 * Rejects a request to post a leave-application reversal if it lacks company, employee or
 * application ids, has an unset event date, or names a transaction type outside a fixed set of
 * reversal kinds.
 */
using FluentValidation;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

public class PostLeaveApplicationReversalByAppIdRequestDtoValidator : AbstractValidator<PostLeaveApplicationReversalByAppIdRequestDto>
{
    /// <summary>
    /// Static, so the set is built once and shared by every validator instance. Any type not in
    /// this set fails, even if the ledger defines it.
    /// </summary>
    private static readonly HashSet<AccrualLeaveLedgerTransactionType> _validReversalTransactionTypes = new()
    {
        AccrualLeaveLedgerTransactionType.CreditReversal,
        AccrualLeaveLedgerTransactionType.DebitReversal,
        AccrualLeaveLedgerTransactionType.NativeLeaveCarryoverAccrualReversal,
        AccrualLeaveLedgerTransactionType.CompoffAccrualReversal,
        AccrualLeaveLedgerTransactionType.DeemedLeaveExpiryReversal
    };

    public PostLeaveApplicationReversalByAppIdRequestDtoValidator()
    {
        RuleFor(x => x.CompanyId)
            .NotEmpty().WithMessage("CompanyId is required.");

        RuleFor(x => x.EmployeeId)
            .NotEmpty().WithMessage("EmployeeId is required.");

        RuleFor(x => x.LeaveApplicationId)
            .NotEmpty().WithMessage("LeaveApplicationId is required.");

        RuleFor(x => x.ReversalTransactionType)
            .Must(transactionType => _validReversalTransactionTypes.Contains(transactionType))
            .WithMessage("ReversalTransactionType must be 121, 122, 123, 124, or 131.");

        // An unset DateTime holds default(DateTime), so that value is treated as a missing date.
        RuleFor(x => x.ReversalEventDate)
            .NotEqual(default(DateTime))
            .WithMessage("ReversalEventDate is required.");
    }
}
