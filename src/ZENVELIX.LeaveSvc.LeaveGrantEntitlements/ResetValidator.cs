/*
 * Validates a reset configuration: the frequency value, reset details tied to the frequency, and
 * paired flag and node checks for carry-forward and encashment. Each optional node is handled in
 * two steps. Its flag makes the node required, and any node that is present is run through its own
 * validator whatever the flag says.
 */
using FluentValidation;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements
{
    /// <summary>
    /// Class for validating <see cref="ResetObj"/>.
    /// </summary>
    public class ResetValidator : AbstractValidator<ResetObj>
    {
        /// <summary>
        /// The constructor for reset validator.
        /// </summary>
        public ResetValidator()
        {
            RuleFor(x => x.Frequency)
                .IsInEnum()
                .WithMessage("Invalid frequency type. Must be between 1 (Hourly) and 9 (OneTime).");

            // A Frequency of 0 lets ResetDetails be null, while any other value requires it,
            // including one that IsInEnum rejects.
            RuleFor(x => x.ResetDetails)
                .NotNull()
                .When(x => x.Frequency != 0)
                .WithMessage("ResetDetails is required when a reset frequency is specified.");

            When(x => x.IsCarryForwardAllowed, () =>
            {
                RuleFor(x => x.CarryForward)
                    .NotNull()
                    .WithMessage("CarryForward node is required when IsCarryForwardAllowed is true.");
            });

            // This guard is kept apart from the flag, so a carry-forward node sent with
            // IsCarryForwardAllowed false is still validated.
            When(x => x.CarryForward != null, () =>
            {
                RuleFor(x => x.CarryForward)
                    .SetValidator(new CarryForwardValidator());
            });

            When(x => x.IsEncashmentAllowed, () =>
            {
                RuleFor(x => x.Encashment)
                    .NotNull()
                    .WithMessage("Encashment node is required when IsEncashmentAllowed is true.");

            });
            // Same as carry-forward: an encashment node is validated whenever it is present,
            // regardless of IsEncashmentAllowed.
            When(x => x.Encashment != null, () =>
            {
                RuleFor(x => x.Encashment)
                    .SetValidator(new EncashmentValidator());
            });
        }
    }
}
