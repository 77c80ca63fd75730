/*
 * Checks a CreateEntitlementDto by handing the name dictionary, accrual and reset nodes to their
 * own validators; EffectiveAfter and MoreOptions carry no rules here, so any value for them
 * passes.
 */
using FluentValidation;
using ZENVELIX.LeaveSvc.LeaveGrantEntitlements;

namespace ZENVELIX.LeaveSvc.Entitlements
{
    public class CreateEntitlementDtoValidator : AbstractValidator<CreateEntitlementDto>
    {
        public CreateEntitlementDtoValidator()
        {
            RuleFor(x => x.EntitlementName)
                .SetValidator(new NameDictionaryDtoValidator());

            RuleFor(x => x.Accrual)
                .SetValidator(new AccrualValidator());

            RuleFor(x => x.Reset)
                .SetValidator(new ResetValidator());
        }
    }
}
