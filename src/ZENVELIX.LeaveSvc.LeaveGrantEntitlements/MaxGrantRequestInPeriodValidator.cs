using FluentValidation;
using ZENVELIX.LeaveSvc.Common.Entitlements.Grants;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements
{
    /// <summary>
    /// Class for validating the <see cref="MaxGrantRequestInPeriod"/>.
    /// </summary>
    public class MaxGrantRequestInPeriodValidator : AbstractValidator<MaxGrantRequestInPeriod>
    {
        /// <summary>
        /// Constructor for validating <see cref="MaxGrantRequestInPeriod"/>.
        /// </summary>
        public MaxGrantRequestInPeriodValidator()
        {
            // Rule: When IsAllowed is true, Period must not be null and must be either 1 or 2
            RuleFor(x => x.Period)
                .NotNull().WithMessage("Period is required when IsAllowed is true.")
                .Must(period => period is 1 or 2)
                .WithMessage("Period must be 1 (Months) or 2 (Year).")
                .When(x => x.IsAllowed);

            // Rule: When IsAllowed is true, Limit must not be null and must be >= 1
            RuleFor(x => x.Limit)
                .NotNull().WithMessage("Limit is required when IsAllowed is true.")
                .GreaterThanOrEqualTo(1)
                .WithMessage("Limit must be greater than or equal to 1.")
                .When(x => x.IsAllowed);
        }
    }
}
