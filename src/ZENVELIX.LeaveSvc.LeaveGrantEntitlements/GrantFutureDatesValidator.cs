using FluentValidation;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements
{
    /// <summary>
    /// Class for validating the <see cref="GrantFutureDates"/>.
    /// </summary>
    public class GrantFutureDatesValidator : AbstractValidator<GrantFutureDates>
    {
        /// <summary>
        /// Constructor for validating <see cref="GrantFutureDates"/>.
        /// </summary>
        public GrantFutureDatesValidator()
        {
            // When IsAllowed is true, Limit must be >= 0
            RuleFor(x => x.Limit)
                .GreaterThanOrEqualTo(0)
                .When(x => x.IsAllowed)
                .WithMessage("Limit must be greater than or equal to 0 when IsAllowed is true.");

            // When IsAllowed is false, Limit must be zero
            RuleFor(x => x.Limit)
                .Must(limit => limit == 0) // Non-nullable integer, so check for zero
                .When(x => !x.IsAllowed)
                .WithMessage("Limit must be null or 0 when IsAllowed is false.");

            // Zero skips the check; any other value must be non-negative, so -1 fails while 0 and
            // 3 pass.
            RuleFor(x => x.LeadTimeRequired)
                .GreaterThanOrEqualTo(0)
                .When(x => x.LeadTimeRequired != 0) // Check only when set
                .WithMessage("LeadTimeRequired must be greater than or equal to 0.");
        }
    }
}
