/*
 * Defines FluentValidation rules for a carry-forward node and for its CarryForwardOnly child. The
 * parent rule set checks the carry-forward type and passes each non-null sub-node (only, with
 * expiry, overall limit) to that sub-node's own validator. A null sub-node is skipped without
 * error, and several sub-nodes can be present and checked together.
 */
using FluentValidation;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements
{
    /// <summary>
    /// Class for validating <see cref="CarryForward"/>.
    /// </summary>
    public class CarryForwardValidator : AbstractValidator<CarryForward>
    {
        /// <summary>
        /// Constructor for validating <see cref="CarryForward"/>.
        /// </summary>
        public CarryForwardValidator()
        {
            // IsInEnum fails for any integer that is not a defined member of the enum type.
            RuleFor(x => x.CarryForwardType)
                .IsInEnum()
                .WithMessage("Invalid carry forward type.");

            // The When guard means a missing sub-node is neither required nor validated here.
            When(x => x.CarryForwardOnly != null, () =>
            {
                RuleFor(x => x.CarryForwardOnly)
                    .SetValidator(new CarryForwardOnlyValidator());
            });

            When(x => x.CarryForwardWithExpiry != null, () =>
            {
                RuleFor(x => x.CarryForwardWithExpiry)
                    .SetValidator(new CarryForwardWithExpiryValidator());
            });

            When(x => x.CarryForwardWithOverallLimit != null, () =>
            {
                RuleFor(x => x.CarryForwardWithOverallLimit)
                    .SetValidator(new CarryForwardWithOverallLimitValidator());
            });
        }
    }

    /// <summary>
    /// Class for validating <see cref="CarryForwardOnly"/>.
    /// </summary>
    public class CarryForwardOnlyValidator : AbstractValidator<CarryForwardOnly>
    {
        /// <summary>
        /// Constructor for validating <see cref="CarryForwardOnly"/>.
        /// </summary>
        public CarryForwardOnlyValidator()
        {
            // Zero is accepted, so a zero carry-forward quantity is valid.
            RuleFor(x => x.Quantity)
                .GreaterThanOrEqualTo(0)
                .WithMessage("Quantity must be greater than or equal to 0.");

            RuleFor(x => x.UnitOrPercentage)
                .IsInEnum()
                .WithMessage("Invalid UnitOrPercentage value. Must be 1 (Unit) or 2 (Percentage).");

            // For Percentage the cap is mandatory; for Unit a null MaxLimit passes.
            When(x => x.UnitOrPercentage == UnitAndPercentEnum.Percentage, () =>
            {
                RuleFor(x => x.MaxLimit)
                    .NotNull()
                    .WithMessage("MaxLimit is required when UnitOrPercentage is Percentage.");
            });

            // This rule is independent of the type: a Unit or Percentage node with MaxLimit 0
            // fails here, while Percentage with a null MaxLimit fails only the rule above.
            When(x => x.MaxLimit.HasValue, () =>
            {
                RuleFor(x => x.MaxLimit)
                    .GreaterThan(0)
                    .WithMessage("MaxLimit must be greater than 0 when defined.");
            });

        }
    }
}
