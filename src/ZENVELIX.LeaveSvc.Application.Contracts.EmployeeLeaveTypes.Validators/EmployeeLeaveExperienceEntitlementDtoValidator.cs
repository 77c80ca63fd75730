/*
 * Validates an experience-based entitlement with FluentValidation: both window dates must be set
 * and in order, accrual settings must be present, and reset or on-demand encashment settings are
 * needed only when their flags are on.
 */
using System;
using FluentValidation;
using ZENVELIX.LeaveSvc.EmployeeLeaveExperienceEntitlements;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Validators
{
    public class EmployeeLeaveExperienceEntitlementDtoValidator : AbstractValidator<EmployeeLeaveExperienceEntitlementDto>
    {
        public EmployeeLeaveExperienceEntitlementDtoValidator()
        {
            // DateTime.MinValue is the default of an unset DateTime, so this rejects a StartDate
            // that was never assigned.
            RuleFor(x => x.StartDate)
                .NotEqual(DateTime.MinValue)
                .WithMessage("StartDate must be a resolved (non-default) UTC date.");

            RuleFor(x => x.EndDate)
                .NotEqual(DateTime.MinValue)
                .WithMessage("EndDate must be a resolved (non-default) UTC date.");

            // Only the date parts are compared, so a start at 09:00 and an end at 08:00 on the
            // same day still pass.
            RuleFor(x => x)
                .Must(x => x.StartDate.Date <= x.EndDate.Date)
                .WithMessage("StartDate must be on or before EndDate for the experience slab window.")
                .WithName("ExperienceBasedEntitlement");

            RuleFor(x => x.Accrual)
                .NotNull()
                .WithMessage("Accrual configuration is required for experience entitlement.");

            When(x => x.IsResetAllowed, () =>
            {
                RuleFor(x => x.Reset)
                    .NotNull()
                    .WithMessage("Reset policy is required when IsResetAllowed is true.");
            });

            When(x => x.IsOnDemandEncashmentEnabled, () =>
            {
                RuleFor(x => x.OnDemandEncashment)
                    .NotNull()
                    .WithMessage("OnDemandEncashment policy is required when IsOnDemandEncashmentEnabled is true.");
            });
        }
    }
}
