using FluentValidation;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements
{
    /// <summary>
    /// Validator for <see cref="DurationsLimit"/>.
    /// </summary>
    public class CreditRequestValidator : AbstractValidator<DurationsLimit>
    {
        /// <summary>
        /// Constructor for validating <see cref="DurationsLimit"/> when the node is attached.
        /// </summary>
        public CreditRequestValidator(string nodeName = nameof(DurationsLimit))
        {
            // When IsAllowed is true, Limit must be >= 0
            RuleFor(x => x.Limit)
                .GreaterThanOrEqualTo(0)
                .When(x => x.IsAllowed)
                .WithMessage($"{nodeName} Limit must be >= 0 when IsAllowed is true.");

            // When IsAllowed is false, Limit must be zero
            RuleFor(x => x.Limit)
                .Must(limit => limit == 0) // Non-nullable decimal, so check for zero
                .When(x => !x.IsAllowed)
                .WithMessage($"{nodeName} Limit should be null or 0 when IsAllowed is false.");
        }
    }
}
