/*
 * Validates the shape of incoming leave-ledger posting requests with FluentValidation before they
 * reach any posting logic. The requests covered are accrual credits, cycle resets, carry-forward
 * expiry, policy transitions, opening balances and their reversals, and leave-application debits.
 * Each validator builds its rules once in its constructor, and the FluentValidation runtime runs
 * them against each request. Error codes are shared across validators: each LedgerId check reports
 * the same code, and most positive-quantity checks share another. Rules without WithErrorCode fall
 * back to FluentValidation's default code.
 */
using System;
using FluentValidation;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

public class PostAccrualCreditRequestDtoValidator : AbstractValidator<PostAccrualCreditRequestDto> {
    public PostAccrualCreditRequestDtoValidator() {
        RuleFor(x => x.LedgerId).NotEmpty().WithMessage("Ledger ID is required.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400004");
        RuleFor(x => x.AccrualRunId).NotEmpty().WithMessage("Accrual run ID is required.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400005");
        RuleFor(x => x.EntitlementPolicyId).NotEmpty().WithMessage("Entitlement policy ID is required.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400006");
        // NotNull has no custom message or code, so it reports FluentValidation's defaults. The
        // When block below skips the nested rules when the period is null, so that case yields
        // this single failure rather than a null dereference.
        RuleFor(x => x.AccrualPeriod).NotNull();
        When(x => x.AccrualPeriod != null, () => {
            // A DateTime left at default(DateTime), which is DateTime.MinValue, is treated as not
            // supplied.
            RuleFor(x => x.AccrualPeriod.PeriodStartDate).NotEqual(default(DateTime)).WithMessage("Accrual period start date is required.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400007");
            // The comparison is strict, so a period whose end equals its start fails with this
            // code.
            RuleFor(x => x.AccrualPeriod.PeriodEndDate).GreaterThan(x => x.AccrualPeriod.PeriodStartDate).WithMessage("Accrual period end must be after start date.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400008");
        });
        // The quantity is a decimal, and both zero and negative values are rejected.
        RuleFor(x => x.MonthlyAccrualQuantity).GreaterThan(0m).WithMessage("Monthly accrual quantity must be > 0.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400009");
    }
}

public class PostResetRequestDtoValidator : AbstractValidator<PostResetRequestDto> {
    public PostResetRequestDtoValidator() {
        RuleFor(x => x.LedgerId).NotEmpty().WithMessage("Ledger ID is required.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400004");
        // A reset needs an end date for the current cycle plus the identity and start of the next
        // one. Each date is only checked for being non-default.
        RuleFor(x => x.CycleEndDate).NotEqual(default(DateTime)).WithMessage("Cycle end date is required.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_D21");
        RuleFor(x => x.NextCycleId).NotEmpty().WithMessage("Next cycle ID is required.");
        RuleFor(x => x.NextCycleStartDate).NotEqual(default(DateTime)).WithMessage("Next cycle start date is required.");
    }
}

public class PostCarryForwardExpiryRequestDtoValidator : AbstractValidator<PostCarryForwardExpiryRequestDto> {
    public PostCarryForwardExpiryRequestDtoValidator() {
        RuleFor(x => x.LedgerId).NotEmpty().WithMessage("Ledger ID is required.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400004");
        RuleFor(x => x.ExpiryDate).NotEqual(default(DateTime)).WithMessage("Expiry date is required.");
    }
}

/// <summary>
/// A transition must name two distinct policies, carry the target slab and carry the new cycle.
/// </summary>
public class PostPolicyTransitionRequestDtoValidator : AbstractValidator<PostPolicyTransitionRequestDto> {
    public PostPolicyTransitionRequestDtoValidator() {
        RuleFor(x => x.LedgerId).NotEmpty().WithMessage("Ledger ID is required.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400004");
        RuleFor(x => x.TransitionDate).NotEqual(default(DateTime)).WithMessage("Policy transition date is required.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400011");
        RuleFor(x => x.ToEntitlementPolicyId).NotEmpty().WithMessage("To-policy ID is required.");
        // The default cascade keeps evaluating after the first failure. An empty from-ID that
        // equals an empty to-ID therefore reports both the required and the must-differ failures.
        RuleFor(x => x.FromEntitlementPolicyId).NotEmpty().WithMessage("From-policy ID is required.")
            .NotEqual(x => x.ToEntitlementPolicyId).WithMessage("From and to policy IDs must differ.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400012");
        RuleFor(x => x.ToSlabInfo).NotNull();
        // Only the monthly accrual quantity of the target slab is checked here.
        When(x => x.ToSlabInfo != null, () => {
            RuleFor(x => x.ToSlabInfo.MonthlyAccrualQuantity).GreaterThan(0m).WithMessage("Monthly accrual quantity must be > 0.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400009");
        });
        // NewCycle is only checked for presence, and its contents are not validated by this
        // validator.
        RuleFor(x => x.NewCycle).NotNull();
    }
}

public class PostOpeningBalanceRequestDtoValidator : AbstractValidator<PostOpeningBalanceRequestDto> {
    public PostOpeningBalanceRequestDtoValidator() {
        RuleFor(x => x.LedgerId).NotEmpty().WithMessage("Ledger ID is required.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400004");
        // The opening balance must be positive, and reversals reuse the same quantity code.
        RuleFor(x => x.Quantity).GreaterThan(0m).WithMessage("Opening balance quantity must be > 0.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400009");
        RuleFor(x => x.AsOfDate).NotEqual(default(DateTime)).WithMessage("As-of date is required.");
        RuleFor(x => x.Reason).NotEmpty().WithMessage("Reason is required.");
        RuleFor(x => x.LoadedBy).NotEmpty().WithMessage("LoadedBy user ID is required.");
    }
}

public class ReverseOpeningBalanceRequestDtoValidator : AbstractValidator<ReverseOpeningBalanceRequestDto> {
    public ReverseOpeningBalanceRequestDtoValidator() {
        RuleFor(x => x.LedgerId).NotEmpty().WithMessage("Ledger ID is required.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400004");
        // A reversal must reference the journal entry it reverses.
        RuleFor(x => x.ReversalOfJournalId).NotEmpty().WithMessage("Reversal journal ID is required.");
        RuleFor(x => x.Quantity).GreaterThan(0m).WithMessage("Reversal quantity must be > 0.").WithErrorCode("LeaveSvc:ERR_ELA_ACL_400009");
        RuleFor(x => x.AsOfDate).NotEqual(default(DateTime)).WithMessage("As-of date is required.");
        RuleFor(x => x.Reason).NotEmpty().WithMessage("Reason is required.");
        RuleFor(x => x.LoadedBy).NotEmpty().WithMessage("LoadedBy user ID is required.");
    }
}

/// <summary>
/// Debits are identified by company, employee, leave map and application IDs rather than by a
/// LedgerId.
/// </summary>
public class PostLeaveApplicationDebitRequestDtoValidator : AbstractValidator<PostLeaveApplicationDebitRequestDto> {
    public PostLeaveApplicationDebitRequestDtoValidator() {
        RuleFor(x => x.CompanyId).NotEmpty().WithMessage("CompanyId is required.");
        RuleFor(x => x.EmployeeId).NotEmpty().WithMessage("EmployeeId is required.");
        RuleFor(x => x.EmployeeLeaveMapId).NotEmpty().WithMessage("EmployeeLeaveMapId is required.");
        RuleFor(x => x.LeaveApplicationId).NotEmpty().WithMessage("LeaveApplicationId is required.");
        // Equal start and end dates pass, which allows a leave of a single day.
        RuleFor(x => x.LeaveStartDate).LessThanOrEqualTo(x => x.LeaveEndDate).WithMessage("LeaveStartDate must be <= LeaveEndDate.");
        RuleFor(x => x.RequestedLeaveUnits).GreaterThan(0m).WithMessage("RequestedLeaveUnits must be > 0.");
        // Requested and posted units are each checked to be positive on their own.
        RuleFor(x => x.PostedLeaveUnits).GreaterThan(0m).WithMessage("PostedLeaveUnits must be > 0.");
        RuleFor(x => x.TransactionEventDate).NotEqual(default(DateTime)).WithMessage("TransactionEventDate is required.");
        // NotEmpty on a collection fails for both null and zero rows.
        RuleFor(x => x.Days).NotEmpty().WithMessage("At least one day row is required.");
    }
}
