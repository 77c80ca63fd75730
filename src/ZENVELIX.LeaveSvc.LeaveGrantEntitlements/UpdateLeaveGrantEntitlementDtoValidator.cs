/*
 * Validates an update request for a grant leave entitlement with FluentValidation. It checks the
 * fields of the effective-after rule and requires the frequency-limit, credit-restriction and
 * reset nodes when their flags are set. Each nested node that is present is passed to its own
 * validator. Every rule is registered in the constructor and is evaluated independently, so one
 * request can yield several messages.
 */
using FluentValidation;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements;

public class UpdateLeaveGrantEntitlementDtoValidator : AbstractValidator<UpdateLeaveGrantEntitlementDto>
{
    public UpdateLeaveGrantEntitlementDtoValidator()
    {
        // Each EffectiveAfter rule has a null guard, so a missing node is skipped instead of being
        // dereferenced.
        RuleFor(x => x.EffectiveAfter.EffectiveFrom)
            .Must(x => x == EntitlementEffectiveFromEnum.DateOfJoining || x == EntitlementEffectiveFromEnum.DateOfConfirmation)
            .When(x => x.EffectiveAfter != null)
            .WithMessage("EffectiveFrom must be 1 (DOJ) or 2 (DOC)."); ;

        // The range check relies on the enum's numeric order, so any value below Days or above
        // Years fails.
        RuleFor(x => x.EffectiveAfter.Period)
            .Must(x => x >= EntitlementDurationEnum.Days && x <= EntitlementDurationEnum.Years)
            .When(x => x.EffectiveAfter != null)
            .WithMessage("Period must be 1 (Days), 2 (Months), or 3 (Years)."); ;

        RuleFor(x => x.EffectiveAfter.Quantity)
            .GreaterThanOrEqualTo(0)
            .When(x => x.EffectiveAfter != null)
            .WithMessage("Quantity must be an integer greater than or equal to 0."); ;

        RuleFor(x => x.GrantFrequencyLimit)
            .NotNull()
            .When(x => x.IsLimitedOnFrequency)
            .WithMessage("GrantFrequencyLimit is required when isLimitedOnFrequency = true."); ;

        RuleFor(x => x.GrantCreditRestriction)
            .NotNull()
            .When(x => x.IsGrantCreditRequired)
            .WithMessage("GrantCreditRestriction is required when IsGrantCreditRequired = true.");

        // Nested validation depends only on the node being present, not on its flag, so a node
        // sent with its flag false is still checked.
        RuleFor(x => x.GrantFrequencyLimit)
            .SetValidator(new GrantFrequencyLimitValidator())
            .When(x => x.GrantFrequencyLimit != null);

        RuleFor(x => x.GrantCreditRestriction)
            .SetValidator(new GrantCreditRestrictionValidator())
            .When(x => x.GrantCreditRestriction != null);

        RuleFor(x => x.Reset)
            .NotNull()
            .When(x => x.IsResetAllowed)
            .WithMessage("Reset node is required when IsResetAllowed = true.");

        RuleFor(x => x.Reset)
            .SetValidator(new ResetValidator())
            .When(x => x.Reset != null);

        RuleFor(x => x.AdvanceOptions)
            .SetValidator(new AdvanceOptionsGrantValidator())
            .When(x => x.AdvanceOptions != null);
    }
}
