/*
 * Holds the conditional rules for one CompareFixedLeaveEntitlementDto. It checks the
 * effective-after node field by field and makes the presence of Accrual and Reset follow their
 * flags. Present Accrual, Reset and AdvanceOptions nodes are handed to their own nested
 * validators.
 */
using ZENVELIX.Common.Enums.Leave;
using FluentValidation;

namespace ZENVELIX.LeaveSvc.FixedLeaveEntitlements;

public class CompareFixedLeaveEntitlementDtoValidator : AbstractValidator<CompareFixedLeaveEntitlementDto>
{
    public CompareFixedLeaveEntitlementDtoValidator()
    {
        // The When guard skips all three EffectiveAfter rules when the node is null, so the nested
        // member access is not evaluated. A null EffectiveAfter therefore passes.
        RuleFor(x => x.EffectiveAfter.EffectiveFrom)
            .Must(x => x == EntitlementEffectiveFromEnum.DateOfJoining || x == EntitlementEffectiveFromEnum.DateOfConfirmation)
            .WithMessage("EffectiveFrom must be 1 (DOJ) or 2 (DOC).")
            .When(x => x.EffectiveAfter != null);
        // The check is an inclusive range between Days and Years, so any enum value lying between
        // those two bounds passes.
        RuleFor(x => x.EffectiveAfter.Period)
            .Must(x => x >= EntitlementDurationEnum.Days && x <= EntitlementDurationEnum.Years)
            .WithMessage("Period must be 1 (Days), 2 (Months), or 3 (Years).")
            .When(x => x.EffectiveAfter != null);
        RuleFor(x => x.EffectiveAfter.Quantity)
            .GreaterThanOrEqualTo(0)
            .WithMessage("Quantity must be an integer greater than or equal to 0.")
            .When(x => x.EffectiveAfter != null);
        // Together with the next rule, this makes Accrual required when the flag is true and
        // forbidden when it is false.
        RuleFor(x => x.Accrual)
            .NotNull()
            .WithMessage("Accrual node is required when IsTrackUseByAccrualPeriod is true.")
            .When(x => x.IsTrackUseByAccrualPeriod);
        RuleFor(x => x.Accrual)
            .Null()
            .WithMessage("Accrual node should not be provided when IsTrackUseByAccrualPeriod is false.")
            .When(x => !x.IsTrackUseByAccrualPeriod);
        RuleFor(x => x.Accrual).SetValidator(new AccrualPropertyValidator())
            .When(x => x.Accrual is not null);
        // Reset is only required when IsResetAllowed is true; nothing forbids it when the flag is
        // false. A Reset that is present is validated either way.
        RuleFor(x => x.Reset)
            .NotNull()
            .WithMessage("Reset node is required when IsResetAllowed = true.")
            .When(x => x.IsResetAllowed);
        RuleFor(x => x.Reset).SetValidator(new ZENVELIX.LeaveSvc.LeaveGrantEntitlements.ResetValidator())
            .When(x => x.Reset is not null);
        RuleFor(x => x.AdvanceOptions).SetValidator(new ZENVELIX.LeaveSvc.LeaveGrantEntitlements.AdvanceOptionsGrantValidator())
            .When(x => x.AdvanceOptions is not null);
    }
}
