/*
 * Validates a grant entitlement with FluentValidation: the window dates must be set and in order
 * by day, a frequency limit must be present with a positive Limit and an applicable Period, and a
 * lifetime-period grant may not allow resets.
 */
using System;
using FluentValidation;
using ZENVELIX.LeaveSvc.EmployeeLeaveGrantEntitlements;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Validators
{
    public class EmployeeLeaveGrantEntitlementDtoValidator : AbstractValidator<EmployeeLeaveGrantEntitlementDto>
    {
        public EmployeeLeaveGrantEntitlementDtoValidator()
        {
            RuleFor(x => x.StartDate)
                .NotEqual(DateTime.MinValue)
                .WithMessage("StartDate must be a resolved (non-default) UTC date.");

            RuleFor(x => x.EndDate)
                .NotEqual(DateTime.MinValue)
                .WithMessage("EndDate must be a resolved (non-default) UTC date.");

            RuleFor(x => x)
                .Must(x => x.StartDate.Date <= x.EndDate.Date)
                .WithMessage("StartDate must be on or before EndDate for the grant slab window.")
                .WithName("LeaveGrantEntitlement");

            RuleFor(x => x.GrantFrequencyLimit)
                .NotNull()
                .WithMessage("GrantFrequencyLimit is required for grant entitlement.");

            // The When guard stops the nested Limit and Period rules from reading a null
            // GrantFrequencyLimit, so a null value fails only the NotNull rule above.
            When(x => x.GrantFrequencyLimit != null, () =>
            {
                RuleFor(x => x.GrantFrequencyLimit.Limit)
                    .GreaterThan(0)
                    .WithMessage("GrantFrequencyLimit.Limit must be greater than zero.");

                RuleFor(x => x.GrantFrequencyLimit.Period)
                    .NotEqual(ZENVELIX.LeaveSvc.Leave.LimitAndPeriodEnum.NotApplicable)
                    .WithMessage("GrantFrequencyLimit.Period cannot be NotApplicable.");
            });

            // AddFailure files the error under IsResetAllowed, so it is reported on that field and
            // not on the whole object.
            RuleFor(x => x)
                .Custom((dto, ctx) =>
                {
                    var frequencyLimit = dto.GrantFrequencyLimit;
                    // For example, PerEmploymentLifetime with IsResetAllowed true fails, while the
                    // same period with resets off, or any other period with resets on, passes.
                    if (frequencyLimit is not null && frequencyLimit.Period == ZENVELIX.LeaveSvc.Leave.LimitAndPeriodEnum.PerEmploymentLifetime && dto.IsResetAllowed)
                    {
                        ctx.AddFailure("IsResetAllowed", "IsResetAllowed must be false for PerEmploymentLifetime grants.");
                    }
                });
        }
    }
}
