/*
 * Validates encashment settings: a non-negative quantity, a defined Unit value, and a MaxLimit
 * that is non-negative and is present when encashing by percentage.
 */
using FluentValidation;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements
{
    public class EncashmentValidator : AbstractValidator<Common.Encashment>
    {

        public EncashmentValidator()
        {
            RuleFor(x => x.Quantity)
                .GreaterThanOrEqualTo(0)
                .WithMessage("Quantity must be greater than or equal to 0.");

            RuleFor(x => x.Unit)
                .IsInEnum().WithMessage("Invalid Unit value. Must be 1 (Unit) or 2 (Percentage).");

            // Unlike the carry-forward validators, this accepts MaxLimit 0. A null value passes
            // this comparison and is rejected by the next rule only when Unit is Percentage.
            RuleFor(x => x.MaxLimit)
                .GreaterThanOrEqualTo(0)
                .WithMessage("MaxLimit must be greater than or equal to 0.");

            RuleFor(x => x.MaxLimit)
               .NotNull()
               .When(x => x.Unit == ZENVELIX.Common.Enums.Leave.UnitAndPercentEnum.Percentage)
               .WithMessage("MaxLimit is required when Unit is Percentage.");
        }
    }
}
