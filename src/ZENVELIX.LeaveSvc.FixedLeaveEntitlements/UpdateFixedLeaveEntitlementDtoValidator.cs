/*
 * Validates an update to a fixed leave entitlement: optional nodes are checked only when present,
 * while Accrual and Reset become mandatory when their matching flags are set. Each presence rule
 * is separate from its content rule, so a supplied node is still validated even when its flag is
 * false.
 */
using FluentValidation;
using Volo.Abp.Validation;
using ZENVELIX.LeaveSvc.LeaveGrantEntitlements;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
using ZENVELIX.LeaveSvc.FixedLeaveEntitlements;

namespace ZENVELIX.LeaveSvc.FixedLeaveEntitlements
{
    public class UpdateFixedLeaveEntitlementDtoValidator
        : AbstractValidator<UpdateFixedLeaveEntitlementDto>
    {
		public UpdateFixedLeaveEntitlementDtoValidator()
		{
			// EffectiveAfter
			RuleFor(x => x.EffectiveAfter.EffectiveFrom)
				 .Must(x => x == EntitlementEffectiveFromEnum.DateOfJoining
						 || x == EntitlementEffectiveFromEnum.DateOfConfirmation)
				 .When(x => x.EffectiveAfter != null)
				 .WithMessage("EffectiveFrom must be 1 (DOJ) or 2 (DOC)."); // This allows null values to bypass the check

			// Only Days, Months or Years pass; any other enum value fails.
			RuleFor(x => x.EffectiveAfter.Period)
				 .Must(x => x == EntitlementDurationEnum.Days
						 || x == EntitlementDurationEnum.Months
						 || x == EntitlementDurationEnum.Years)
				 .When(x => x.EffectiveAfter != null)
				 .WithMessage("Period must be 1 (Days), 2 (Months), or 3 (Years)."); // This allows null values to bypass the check

			// Zero is allowed, so a Quantity of 0 passes while -1 fails.
			RuleFor(x => x.EffectiveAfter.Quantity)
				.GreaterThanOrEqualTo(0)
				.When(x => x.EffectiveAfter != null)
				.WithMessage("Quantity must be an integer greater than or equal to 0.");

			// Accrual

			RuleFor(x => x.Accrual)
				.NotNull()
				.When(x => x.IsTrackUseByAccrualPeriod)
				.WithMessage("Accrual node is required when IsTrackUseByAccrualPeriod = true.");

			// Runs whether or not IsTrackUseByAccrualPeriod is true; when the flag is true and
			// Accrual is null, only the preceding NotNull rule reports.
			RuleFor(x => x.Accrual)
				.SetValidator(new AccrualPropertyValidator())
				.When(x => x.Accrual != null);

			// Reset

			RuleFor(x => x.Reset)
				.NotNull()
				.When (x => x.IsResetAllowed)
				.WithMessage("Reset node is required when IsResetAllowed = true.");

			RuleFor(x => x.Reset)
				.SetValidator(new ResetValidator())
				.When(x => x.Reset != null);

			// Advance Options

			RuleFor(x => x.AdvanceOptions)
				.SetValidator(new AdvanceOptionsGrantValidator())
				.When(x => x.AdvanceOptions != null);

		}
	}
}
