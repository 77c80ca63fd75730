/*
 * Validates an expiring carry-forward rule. The quantity must be zero or more, UnitOrPercentage
 * and Period must be defined enum values, ExpiresIn must be at least 1, and a percentage rule
 * needs a positive MaxLimit.
 */
using FluentValidation;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements
{
    public class CarryForwardWithExpiryValidator : AbstractValidator<Common.CarryForwardWithExpiry>
    {

        public CarryForwardWithExpiryValidator()
        {
            RuleFor(x => x.Quantity)
                .GreaterThanOrEqualTo(0)
                .WithMessage("Quantity must be greater than or equal to 0.");

            RuleFor(x => x.UnitOrPercentage)
               .IsInEnum().WithMessage("Invalid UnitOrPercentage value. Must be 1 (Unit) or 2 (Percentage).");

            // MaxLimit may stay null for a unit-based carry forward; only a percentage rule must
            // set it.
            RuleFor(x => x.MaxLimit)
               .NotNull()
               .When(x => x.UnitOrPercentage == ZENVELIX.Common.Enums.Leave.UnitAndPercentEnum.Percentage)
               .WithMessage("MaxLimit is required when UnitOrPercentage is Percentage.");

            // Any MaxLimit that is set must be above 0, so a percentage rule with MaxLimit 0
            // passes the null check above but fails here.
            RuleFor(x => x.MaxLimit)
              .GreaterThan(0)
              .When(x => x.MaxLimit.HasValue)
              .WithMessage("MaxLimit must be greater than 0 when defined.");

            RuleFor(x => x.ExpiresIn)
                .GreaterThanOrEqualTo(1)
                .WithMessage("ExpiresIn must be greater than or equal to 1.");

            RuleFor(x => x.Period)
                .IsInEnum()
                .WithMessage("Invalid Period value. Must be 1 (Days) or 2 (Months).");
        }
    }
}
