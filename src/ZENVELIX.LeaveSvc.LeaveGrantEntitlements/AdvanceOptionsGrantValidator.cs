/*
 * Validates a grant's advance options with FluentValidation: both balances must be zero or more,
 * and the opening balance may not exceed the maximum unless the maximum is zero.
 */
using FluentValidation;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements
{
    public class AdvanceOptionsGrantValidator : AbstractValidator<AdvanceOptionsGrantObj>
    {

        public AdvanceOptionsGrantValidator()
        {
            RuleFor(x => x.OpeningBalance)
                .GreaterThanOrEqualTo(0)
                .WithMessage("Opening Balance must be greater than or equal to 0.");

            RuleFor(x => x.MaximumBalance)
                .GreaterThanOrEqualTo(0)
                .WithMessage("Maximum Balance must be greater than or equal to 0.");

            // This check runs only when MaximumBalance is above 0, so 0 means no cap. Opening 10
            // with maximum 5 fails; opening 10 with maximum 0 passes.
            RuleFor(x => x.OpeningBalance)
                .LessThanOrEqualTo(x => x.MaximumBalance)
                .When(x => x.MaximumBalance > 0)
                .WithMessage("Opening Balance must be less than or equal to Maximum Balance when a Maximum Balance is provided.");
        }
    }
}
