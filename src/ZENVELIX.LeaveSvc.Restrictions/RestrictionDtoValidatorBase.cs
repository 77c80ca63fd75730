/*
 * Validates leave-restriction DTOs with FluentValidation. A generic abstract validator,
 * constrained to IRestrictionDto, holds one shared rule set, and no rule is registered until a
 * derived class calls AddCommonRules. Most rules carry When guards, so nested sections that are
 * null or switched off are skipped. Checks that read a nested object run only once that object is
 * known to be present.
 */
using FluentValidation;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Restrictions;
using ZENVELIX.LeaveSvc.Restrictions;


namespace ZENVELIX.LeaveSvc.Restrictions;

public abstract class RestrictionDtoValidatorBase<TDto> : AbstractValidator<TDto>
    where TDto : IRestrictionDto
{
    /// <summary>
    /// Each call appends every rule again, so calling it twice would report each failure twice.
    /// </summary>
    protected void AddCommonRules()
    {
        RuleFor(x => x.CountDayAs)
            .IsInEnum().WithMessage("Invalid CountDayAs value.");

        // Conditions are evaluated before the property is read, so checking Sandwich for null here
        // keeps the rule from reading through a null Sandwich.
        RuleFor(x => x.Sandwich.WeekendRule)
            .NotNull()
            .When(x => x.Sandwich is not null && x.Sandwich.IsWeekendRuleApplied)
            .WithMessage("weekendRule is required when isWeekendRuleApplied is true.");

        RuleFor(x => x.Sandwich.HolidayRule)
            .NotNull()
            .When(x => x.Sandwich is not null && x.Sandwich.IsHolidayRuleApplied)
            .WithMessage("holidayRule is required when isHolidayRuleApplied is true.");

        // The extra WeekendRule null check means a missing rule reports only the NotNull message
        // above, not a second failure here.
        RuleFor(x => x.Sandwich.WeekendRule!.CountedAfter)
            .GreaterThan(0)
            .When(x => x.Sandwich is not null && x.Sandwich.IsWeekendRuleApplied && x.Sandwich.WeekendRule is not null)
            .WithMessage("countedAfter must be greater than 0 when weekend sandwich rule is applied.");

        RuleFor(x => x.Sandwich.HolidayRule!.CountedAfter)
            .GreaterThan(0)
            .When(x => x.Sandwich is not null && x.Sandwich.IsHolidayRuleApplied && x.Sandwich.HolidayRule is not null)
            .WithMessage("countedAfter must be greater than 0 when holiday sandwich rule is applied.");

        RuleFor(x => x.ExceedLeaveBalanceOption.AllowedOption)
            .IsInEnum()
            .When(x => x.ExceedLeaveBalanceOption is not null && x.ExceedLeaveBalanceOption.IsAllowed)
            .WithMessage("Invalid exceedLeaveBalanceOption value.");

        // A null CapValue fails as well as zero or a negative value. If CapType is null or NoCap
        // the rule is skipped, so CapValue may be anything.
        RuleFor(x => x.ExceedLeaveBalanceOption.CapValue)
            .Must(v => v.HasValue && v.Value > 0)
            .When(x => x.ExceedLeaveBalanceOption is not null && x.ExceedLeaveBalanceOption.IsAllowed
                       && x.ExceedLeaveBalanceOption.CapType != null
                       && x.ExceedLeaveBalanceOption.CapType != ExceedCapType.NoCap)
            .WithMessage("capValue must be greater than 0 when a cap type is selected.");

        // Only an AccrualPeriod cap needs a unit. Both a null unit and None fail.
        RuleFor(x => x.ExceedLeaveBalanceOption.CapUnit)
            .Must(u => u.HasValue && u.Value != ExceedCapUnit.None)
            .When(x => x.ExceedLeaveBalanceOption is not null && x.ExceedLeaveBalanceOption.IsAllowed
                       && x.ExceedLeaveBalanceOption.CapType == ExceedCapType.AccrualPeriod)
            .WithMessage("capUnit is required for an AccrualPeriod cap.");

        RuleFor(x => x.LeaveDurationsAllowed)
            .NotNull()
            .WithMessage("Leave durations allowed is required.");

        // Null is already reported by the rule above, so this guard avoids a second error. For
        // example, all four flags false fails.
        RuleFor(x => x.LeaveDurationsAllowed)
            .Must(durations => durations.IsFullDayAllowed || durations.IsHalfDayAllowed || durations.IsQuarterDayAllowed || durations.IsHourlyAllowed)
            .When(x => x.LeaveDurationsAllowed is not null)
            .WithMessage("At least one leave duration must be allowed.");

        // The limit is enforced only when advance pay is on and the minimum is allowed. With
        // AllowAdvancePay false, any minimum passes.
        RuleFor(x => x.AnnualVacationRuleKSA)
            .Must(rule => rule.MinimumAllowed == null || (rule.AllowAdvancePay == false || rule.MinimumAllowed.IsAllowed == false || rule.MinimumAllowed.Limit > 0))
            .When(x => x.AnnualVacationRuleKSA is not null)
            .WithMessage("MinimumAllowed limit must be greater than 0 if allowed.");

        // Unlike the per-application rule below, equality fails here: a minimum of 5 and a maximum
        // of 5 is rejected. This check does not depend on AllowAdvancePay.
        RuleFor(x => x.AnnualVacationRuleKSA)
            .Must(rule => rule.MinimumAllowed == null || rule.MaximumAllowed == null || rule.MinimumAllowed.IsAllowed == false || rule.MaximumAllowed.IsAllowed == false || rule.MaximumAllowed.Limit > rule.MinimumAllowed.Limit)
            .When(x => x.AnnualVacationRuleKSA is not null)
            .WithMessage("MaximumAllowed limit must be greater than MinimumAllowed limit when both are allowed.");

        // Together with the next rule, advance pay requires both bounds to be present, though
        // either may still be switched off by IsAllowed.
        RuleFor(x => x.AnnualVacationRuleKSA!.MinimumAllowed)
            .NotNull()
            .When(x => x.AnnualVacationRuleKSA is not null && x.AnnualVacationRuleKSA.AllowAdvancePay)
            .WithMessage("MinimumAllowed is required when advance pay is allowed.");

        RuleFor(x => x.AnnualVacationRuleKSA!.MaximumAllowed)
            .NotNull()
            .When(x => x.AnnualVacationRuleKSA is not null && x.AnnualVacationRuleKSA.AllowAdvancePay)
            .WithMessage("MaximumAllowed is required when advance pay is allowed.");

        RuleFor(x => x.PastDateRule)
            .Must(pastDateRule => pastDateRule == null || pastDateRule.IsAllowed == false || pastDateRule.Limit > 0)
            .When(x => x.PastDateRule is not null)
            .WithMessage("Past date rule limit must be greater than 0 if allowed.");

        RuleFor(x => x.FutureDateRules)
            .Must(futureDateRules => futureDateRules == null || futureDateRules.IsAllowed == false || futureDateRules.Limit > 0)
            .When(x => x.FutureDateRules is not null)
            .WithMessage("Future date rule limit must be greater than 0 if allowed.");

        // A lead time of 0 passes; only a negative value fails, and only when future dates are
        // allowed.
        RuleFor(x => x.FutureDateRules)
            .Must(futureDateRules => futureDateRules == null || futureDateRules.IsAllowed == false || futureDateRules.LeadTimeRequired >= 0)
            .When(x => x.FutureDateRules is not null)
            .WithMessage("Lead time required cannot be negative.");

        RuleFor(x => x.MinimumLeavePerApplication)
            .Must(rule => rule.IsAllowed == false || rule.Limit > 0)
            .When(x => x.MinimumLeavePerApplication is not null)
            .WithMessage("Minimum consecutive days must be greater than 0 if allowed.");

        RuleFor(x => x.MaximumLeavePerApplication)
            .Must(rule => rule.IsAllowed == false || rule.Limit > 0)
            .When(x => x.MaximumLeavePerApplication is not null)
            .WithMessage("Maximum consecutive days must be greater than 0 if allowed.");

        // The pattern "is not { IsAllowed: true }" is true for null or not-allowed rules, so the
        // comparison runs only when both limits are active. Equal limits pass; minimum 3 with
        // maximum 2 fails.
        RuleFor(x => x.MaximumLeavePerApplication)
            .Must((dto, max) => dto.MinimumLeavePerApplication is not { IsAllowed: true } || max is not { IsAllowed: true } || max.Limit >= dto.MinimumLeavePerApplication.Limit)
            .When(x => x.MaximumLeavePerApplication is not null)
            .WithMessage("Maximum leave per application must be greater than or equal to the minimum.");

        // A disallowed gap rule passes with any limit, including zero.
        RuleFor(x => x.MinimumGapBetweenTwoApplication)
            .Must(rule => rule.IsAllowed == false || rule.Limit > 0)
            .When(x => x.MinimumGapBetweenTwoApplication is not null)
            .WithMessage("Minimum gap between two applications must be greater than 0 if allowed.");

        // As with the other toggled limits, the value matters only when IsAllowed is true.
        RuleFor(x => x.UploadFileIfLeaveExceeds)
            .Must(rule => rule.IsAllowed == false || rule.Limit > 0)
            .When(x => x.UploadFileIfLeaveExceeds is not null)
            .WithMessage("Upload file limit must be greater than 0 if allowed.");
    }
}
