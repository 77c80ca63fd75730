/*
 * Validates a request to create an experience-based leave entitlement with FluentValidation rules,
 * all registered in the constructor. Top-level checks cover the English name, the accrual block
 * and the EffectiveAfter period. A custom rule then checks that the accrual sub-block matching the
 * chosen frequency has a valid AccrualOn value and a positive quantity. Reset, carry-forward,
 * on-demand encashment, cycle-end encashment and advance-balance rules sit inside When conditions,
 * so they run only when their flag is set or their block is present. Every failure carries the
 * same error code, so callers tell failures apart by property name and message.
 */
using FluentValidation;
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.ExperienceBased;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.LeaveExperienceEntitlements;

/// <summary>
/// Validation rules for CreateLeaveExperienceEntitlementDto.
/// Validates multilingual names, accrual/duration policies, reset/carry-forward behavior,
/// and on-demand/cycle-end encashment settings.
/// </summary>
public class CreateLeaveExperienceEntitlementDtoValidator : AbstractValidator<CreateLeaveExperienceEntitlementDto>
{
    /// <summary>
    /// Rules are not stopped by an earlier failure, so one request can collect several failures at
    /// once, for example both a missing Reset block and a zero accrual quantity.
    /// </summary>
    public CreateLeaveExperienceEntitlementDtoValidator()
    {
        // Entitlement name at top-level is the display name for the leave type.
       
        RuleFor(x => x.EntitlementName)
            .Must(d => d is not null && d.ContainsKey("en") && !string.IsNullOrWhiteSpace(d["en"]))
            .WithMessage("English entitlement name is required for each slab.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");
        // Accrual configuration is mandatory and must include a valid frequency.
        RuleFor(x => x.Accrual)
            .NotNull()
            .WithMessage("Accrual configuration is required for each entitlement slab.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        When(x => x.Accrual is not null, () =>
        {
            // Undefined is rejected explicitly because it is a declared member that Enum.IsDefined
            // would accept. IsDefined rejects numeric values cast into the enum that match no
            // member, such as (AccrualTypeEnum)999.
            RuleFor(x => x.Accrual.Frequency)
                .Must(f => f != AccrualTypeEnum.Undefined && Enum.IsDefined(typeof(AccrualTypeEnum), f))
                .WithMessage("Accrual.Frequency is required and must be a valid frequency.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");
        });

        // This follows the same pattern as Accrual: NotNull reports the missing block, and the
        // guarded rules below check its two enum fields only when the block exists.
        RuleFor(x => x.EffectiveAfter)
            .NotNull()
            .WithMessage("EffectiveAfter (years/months from Date of Joining) is required for each entitlement slab.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        When(x => x.EffectiveAfter != null, () =>
        {
            // EffectiveFrom and Period are validated independently, so a block with both fields
            // Undefined yields two failures.
            RuleFor(x => x.EffectiveAfter.EffectiveFrom)
                .Must(e => e != EntitlementEffectiveFromEnum.Undefined && Enum.IsDefined(typeof(EntitlementEffectiveFromEnum), e))
                .WithMessage("EffectiveAfter.EffectiveFrom must be DOJ or DOC.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");

            RuleFor(x => x.EffectiveAfter.Period)
                .Must(p => p != EntitlementDurationEnum.Undefined && Enum.IsDefined(typeof(EntitlementDurationEnum), p))
                .WithMessage("EffectiveAfter.Period must be Days, Months, or Years.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");
        });

        // Within the accrual definition, enforce AccrualOn validity and positive quantity.
        RuleFor(x => x.Accrual)
            .Custom((accrual, ctx) =>
            {
                // A null Accrual was already reported by the NotNull rule above, so returning here
                // avoids both a second failure and a null dereference.
                if (accrual is null) return;

                // A null details block is replaced by a fresh AccrualDetail so the member accesses
                // below need no separate null handling.
                var d = accrual.AccrualDetails ?? new AccrualDetail();

                // Only the sub-block matching the chosen frequency is examined, and a missing
                // sub-block counts as invalid, so Frequency Monthly with MonthlyAccrual null fails
                // here. Weekly and BiWeekly are checked against weekday values, the rest against
                // DatesAndPolicyEnum. Any other frequency, including Undefined, gives false here;
                // an invalid frequency is reported by the Frequency rule instead.
                bool onInvalid = accrual.Frequency switch
                {
                    AccrualTypeEnum.Monthly => d.MonthlyAccrual == null || AccrualOnInvalid(d.MonthlyAccrual.AccrualOn),
                    AccrualTypeEnum.OneTime => d.OneTimeAccrual == null || AccrualOnInvalid(d.OneTimeAccrual.AccrualOn),
                    AccrualTypeEnum.Quarterly => d.QuarterlyAccrual == null || AccrualOnInvalid(d.QuarterlyAccrual.AccrualOn),
                    AccrualTypeEnum.HalfYearly => d.HalfYearlyAccrual == null || AccrualOnInvalid(d.HalfYearlyAccrual.AccrualOn),
                    AccrualTypeEnum.Yearly => d.YearlyAccrual == null || AccrualOnInvalid(d.YearlyAccrual.AccrualOn),
                    AccrualTypeEnum.Weekly => d.WeeklyAccrual == null || WeekdayOnInvalid(d.WeeklyAccrual.AccrualOn),
                    AccrualTypeEnum.BiWeekly => d.BiWeeklyAccrual == null || WeekdayOnInvalid(d.BiWeeklyAccrual.AccrualOn),
                    _ => false
                };

                if (onInvalid)
                {
                    // The failure is attached to the Accrual property name rather than the nested
                    // AccrualOn field, so clients see it under Accrual.
                    ctx.AddFailure(new FluentValidation.Results.ValidationFailure(
                        nameof(CreateLeaveExperienceEntitlementDto.Accrual),
                        "AccrualOn is invalid for the selected frequency.")
                    {
                        ErrorCode = "LeaveSvc:ERR_LT_00012"
                    });
                }

                // Quantity is read from the same sub-block. When that sub-block is missing, qty is
                // null and no quantity failure is added, leaving only the AccrualOn failure above.
                var qty = accrual.Frequency switch
                {
                    AccrualTypeEnum.Monthly => d.MonthlyAccrual?.Quantity,
                    AccrualTypeEnum.OneTime => d.OneTimeAccrual?.Quantity,
                    AccrualTypeEnum.Quarterly => d.QuarterlyAccrual?.Quantity,
                    AccrualTypeEnum.HalfYearly => d.HalfYearlyAccrual?.Quantity,
                    AccrualTypeEnum.Yearly => d.YearlyAccrual?.Quantity,
                    AccrualTypeEnum.Weekly => d.WeeklyAccrual?.Quantity,
                    AccrualTypeEnum.BiWeekly => d.BiWeeklyAccrual?.Quantity,
                    _ => null
                };
                // Zero and negative values fail, so a quantity of 0 or -1 adds a failure alongside
                // any AccrualOn failure.
                if (qty.HasValue && qty.Value <= 0)
                {
                    ctx.AddFailure(new FluentValidation.Results.ValidationFailure(
                        nameof(CreateLeaveExperienceEntitlementDto.Accrual),
                        "Accrual quantity must be greater than 0.")
                    {
                        ErrorCode = "LeaveSvc:ERR_LT_00012"
                    });
                }
            });

        //  IsResetAllowed flag must be set explicitly — no auto-derivation.
        //  if IsResetAllowed = true, a Reset config block must be provided.
        When(x => x.IsResetAllowed, ResetPolicyRules);

        //On-demand and cycle-end encashment are independent feature flags
        //On-demand policy is mandatory only when IsOnDemandEncashmentEnabled = true
        When(x => x.IsOnDemandEncashmentEnabled, () =>
        {
            // These rules run only when IsOnDemandEncashmentEnabled is true. With the flag false,
            // a supplied OnDemandEncashment block is not checked at all.
            RuleFor(x => x.OnDemandEncashment)
                .NotNull()
                .WithMessage("On-demand encashment configuration is required when on-demand encashment is enabled.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");

            // The trailing When guards the nested property access. On all three limits zero passes
            // and only negatives fail.
            RuleFor(x => x.OnDemandEncashment.MinServiceMonths)
                .GreaterThanOrEqualTo(0)
                .When(x => x.OnDemandEncashment != null)
                .WithMessage("OnDemandEncashment.MinServiceMonths must not be negative.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");

            RuleFor(x => x.OnDemandEncashment.MaxDaysPerRequest)
                .GreaterThanOrEqualTo(0)
                .When(x => x.OnDemandEncashment != null)
                .WithMessage("OnDemandEncashment.MaxDaysPerRequest must not be negative.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");

            RuleFor(x => x.OnDemandEncashment.MinBalanceToMaintain)
                .GreaterThanOrEqualTo(0)
                .When(x => x.OnDemandEncashment != null)
                .WithMessage("OnDemandEncashment.MinBalanceToMaintain must not be negative.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");
        });

        //Cycle-end encashment policy is mandatory only when it is enabled on the reset block
        When(x => x.Reset is not null && x.Reset.IsCycleEndEncashmentEnabled, () =>
        {
            // This block depends on Reset being non-null and Reset.IsCycleEndEncashmentEnabled,
            // not on IsResetAllowed. So it also runs when a Reset block is sent with
            // IsResetAllowed false.
            RuleFor(x => x.Reset.CycleEndEncashment)
                .NotNull()
                .WithMessage("Cycle-end encashment configuration is required when cycle-end encashment is enabled.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");

            RuleFor(x => x.Reset.CycleEndEncashment.MaxDays)
                .GreaterThanOrEqualTo(0)
                .When(x => x.Reset.CycleEndEncashment != null)
                .WithMessage("Reset.CycleEndEncashment.MaxDays must not be negative.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");

            // Both bounds are inclusive: 0 and 100 pass, while 101 or -1 fail.
            RuleFor(x => x.Reset.CycleEndEncashment.PercentageOfBalance)
                .InclusiveBetween(0, 100)
                .When(x => x.Reset.CycleEndEncashment != null)
                .WithMessage("Reset.CycleEndEncashment.PercentageOfBalance must be between 0 and 100.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");
        });

        // Advance options are optional, so their rules run only when the block is present.
        When(x => x.AdvanceOptions is not null, () =>
        {
            RuleFor(x => x.AdvanceOptions.OpeningBalance)
                .GreaterThanOrEqualTo(0)
                .WithMessage("AdvanceOptions.OpeningBalance must be greater than or equal to 0.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");

            RuleFor(x => x.AdvanceOptions.MaximumBalance)
                .GreaterThanOrEqualTo(0)
                .WithMessage("AdvanceOptions.MaximumBalance must be greater than or equal to 0.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");

            // The ordering check is skipped when MaximumBalance is 0. So opening 10 with maximum 0
            // passes, opening 10 with maximum 5 fails, and opening 5 with maximum 10 passes.
            RuleFor(x => x.AdvanceOptions)
                .Must(a => a.MaximumBalance == 0 || a.OpeningBalance <= a.MaximumBalance)
                .WithMessage("AdvanceOptions.OpeningBalance must be less than or equal to MaximumBalance when a Maximum Balance is provided.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");
        });
    }

    /// <summary>
    /// Reusable rule-set for Accrual validation.
    /// </summary>
    private void AccrualRules()
    {
        // This holds the same Frequency check as the constructor's guarded rule but adds no null
        // condition on Accrual itself. Whatever registers it must supply that guard.
        RuleFor(x => x.Accrual.Frequency)
            .Must(f => f != AccrualTypeEnum.Undefined && Enum.IsDefined(typeof(AccrualTypeEnum), f))
            .WithMessage("Accrual.Frequency is required and must be a valid frequency.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");
    }

    /// <summary>
    /// Reusable rule-set for Duration / EffectiveAfter validation.
    /// </summary>
    private void EffectiveAfterRules()
    {
        // These are the same two enum checks as the constructor's EffectiveAfter block, again
        // without their own null condition on EffectiveAfter.
        RuleFor(x => x.EffectiveAfter.EffectiveFrom)
            .Must(e => e != EntitlementEffectiveFromEnum.Undefined && Enum.IsDefined(typeof(EntitlementEffectiveFromEnum), e))
            .WithMessage("EffectiveAfter.EffectiveFrom must be DOJ or DOC.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        RuleFor(x => x.EffectiveAfter.Period)
            .Must(p => p != EntitlementDurationEnum.Undefined && Enum.IsDefined(typeof(EntitlementDurationEnum), p))
            .WithMessage("EffectiveAfter.Period must be Days, Months, or Years.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");
    }

    /// <summary>Returns true when the DatesAndPolicyEnum value is invalid for a monthly/yearly/quarterly/half-yearly/one-time frequency.</summary>
    internal static bool AccrualOnInvalid(DatesAndPolicyEnum on)
        => on == DatesAndPolicyEnum.Undefined || !Enum.IsDefined(typeof(DatesAndPolicyEnum), on);

    /// <summary>Returns true when the WeekdaysEnum value is invalid for a weekly/bi-weekly frequency.</summary>
    internal static bool WeekdayOnInvalid(WeekdaysEnum on)
        => on == WeekdaysEnum.Undefined || !Enum.IsDefined(typeof(WeekdaysEnum), on);

    /// <summary>
    /// The constructor registers this through When(x =&gt; x.IsResetAllowed, ...). So every rule
    /// here, including the nested carry-forward rules, runs only when reset is allowed.
    /// </summary>
    private void ResetPolicyRules()
    {
        RuleFor(x => x.Reset)
            .NotNull()
            .WithMessage("Reset configuration is required when reset is allowed.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        // The frequency check waits for Reset to be non-null, so a missing block produces only the
        // NotNull failure.
        RuleFor(x => x.Reset.Frequency)
            .Must(f => f != ExperienceResetFrequency.Undefined && Enum.IsDefined(typeof(ExperienceResetFrequency), f))
            .When(x => x.Reset != null)
            .WithMessage("Reset frequency is invalid.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        // Carry-forward rules need IsResetAllowed true, a Reset block present, and
        // Reset.IsCarryForwardAllowed true.
        When(x => x.Reset is not null && x.Reset.IsCarryForwardAllowed, CarryForwardPolicyRules);
    }

    private void CarryForwardPolicyRules()
    {
        // A null CarryForward fails here. The type-specific blocks below then compare null against
        // each type and skip, so only this one failure results.
        RuleFor(x => x.Reset.CarryForward)
            .NotNull()
            .WithMessage("CarryForward value is required when carry-forward is allowed.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        // CarryForwardType selects which one detail block is checked. The null-conditional chain
        // makes the comparison false rather than throwing when CarryForward is null, and a type
        // outside these three gets no detail checks.
        When(x => x.Reset?.CarryForward?.CarryForwardType == CarryForwardTypeEnum.CarryForwardOnly, () =>
        {
            RuleFor(x => x.Reset.CarryForward.CarryForwardOnly)
                .NotNull()
                .WithMessage("CarryForward details are required when carry-forward is allowed.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");

            // Quantity must be strictly positive here, unlike the encashment limits where 0 is
            // accepted: 0 fails and 1 passes.
            RuleFor(x => x.Reset.CarryForward.CarryForwardOnly.Quantity)
                .GreaterThan(0)
                .When(x => x.Reset.CarryForward?.CarryForwardOnly != null)
                .WithMessage("CarryForward quantity must be greater than 0.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");
        });

        When(x => x.Reset?.CarryForward?.CarryForwardType == CarryForwardTypeEnum.CarryForwardWithExpiry, () =>
        {
            // The expiry variant applies the same required-block and positive-quantity checks as
            // the CarryForwardOnly case.
            RuleFor(x => x.Reset.CarryForward.CarryForwardWithExpiry)
                .NotNull()
                .WithMessage("CarryForward details are required when carry-forward is allowed.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");

            RuleFor(x => x.Reset.CarryForward.CarryForwardWithExpiry.Quantity)
                .GreaterThan(0)
                .When(x => x.Reset.CarryForward?.CarryForwardWithExpiry != null)
                .WithMessage("CarryForward quantity must be greater than 0.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");
        });

        When(x => x.Reset?.CarryForward?.CarryForwardType == CarryForwardTypeEnum.CarryForwardWithOverallLimit, () =>
        {
            // The overall-limit variant follows the same required-block and positive-quantity
            // rules as the other two carry-forward types.
            RuleFor(x => x.Reset.CarryForward.CarryForwardWithOverallLimit)
                .NotNull()
                .WithMessage("CarryForward details are required when carry-forward is allowed.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");

            RuleFor(x => x.Reset.CarryForward.CarryForwardWithOverallLimit.Quantity)
                .GreaterThan(0)
                .When(x => x.Reset.CarryForward?.CarryForwardWithOverallLimit != null)
                .WithMessage("CarryForward quantity must be greater than 0.")
                .WithErrorCode("LeaveSvc:ERR_LT_00012");
        });
    }

    /// <summary>
    /// This holds the CarryForwardOnly detail rules in standalone form. The rules carry no
    /// CarryForwardType or reset condition of their own, so whatever registers them must supply it.
    /// </summary>
    private void CarryForwardOnlyRules()
    {
        RuleFor(x => x.Reset.CarryForward.CarryForwardOnly)
            .NotNull()
            .WithMessage("CarryForward details are required when carry-forward is allowed.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        RuleFor(x => x.Reset.CarryForward.CarryForwardOnly.Quantity)
            .GreaterThan(0)
            .When(x => x.Reset.CarryForward?.CarryForwardOnly != null)
            .WithMessage("CarryForward quantity must be greater than 0.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");
    }

    /// <summary>
    /// This is the expiry-variant form of the standalone rules above, with the same required-block
    /// and positive-quantity checks.
    /// </summary>
    private void CarryForwardWithExpiryRules()
    {
        RuleFor(x => x.Reset.CarryForward.CarryForwardWithExpiry)
            .NotNull()
            .WithMessage("CarryForward details are required when carry-forward is allowed.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        RuleFor(x => x.Reset.CarryForward.CarryForwardWithExpiry.Quantity)
            .GreaterThan(0)
            .When(x => x.Reset.CarryForward?.CarryForwardWithExpiry != null)
            .WithMessage("CarryForward quantity must be greater than 0.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");
    }

    /// <summary>
    /// This is the overall-limit form of the same standalone carry-forward checks.
    /// </summary>
    private void CarryForwardWithOverallLimitRules()
    {
        RuleFor(x => x.Reset.CarryForward.CarryForwardWithOverallLimit)
            .NotNull()
            .WithMessage("CarryForward details are required when carry-forward is allowed.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        RuleFor(x => x.Reset.CarryForward.CarryForwardWithOverallLimit.Quantity)
            .GreaterThan(0)
            .When(x => x.Reset.CarryForward?.CarryForwardWithOverallLimit != null)
            .WithMessage("CarryForward quantity must be greater than 0.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");
    }

    /// <summary>
    /// This is the standalone form of the on-demand rules. It adds no IsOnDemandEncashmentEnabled
    /// condition itself.
    /// </summary>
    private void OnDemandEncashmentRules()
    {
        RuleFor(x => x.OnDemandEncashment)
            .NotNull()
            .WithMessage("On-demand encashment configuration is required when on-demand encashment is enabled.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        RuleFor(x => x.OnDemandEncashment.MinServiceMonths)
            .GreaterThanOrEqualTo(0)
            .When(x => x.OnDemandEncashment != null)
            .WithMessage("OnDemandEncashment.MinServiceMonths must not be negative.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        RuleFor(x => x.OnDemandEncashment.MaxDaysPerRequest)
            .GreaterThanOrEqualTo(0)
            .When(x => x.OnDemandEncashment != null)
            .WithMessage("OnDemandEncashment.MaxDaysPerRequest must not be negative.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        RuleFor(x => x.OnDemandEncashment.MinBalanceToMaintain)
            .GreaterThanOrEqualTo(0)
            .When(x => x.OnDemandEncashment != null)
            .WithMessage("OnDemandEncashment.MinBalanceToMaintain must not be negative.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");
    }

    /// <summary>
    /// These standalone cycle-end rules guard against a null CycleEndEncashment but read Reset
    /// directly. So Reset must be non-null wherever they are registered.
    /// </summary>
    private void CycleEndEncashmentRules()
    {
        RuleFor(x => x.Reset.CycleEndEncashment)
            .NotNull()
            .WithMessage("Cycle-end encashment configuration is required when cycle-end encashment is enabled.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        RuleFor(x => x.Reset.CycleEndEncashment.MaxDays)
            .GreaterThanOrEqualTo(0)
            .When(x => x.Reset.CycleEndEncashment != null)
            .WithMessage("Reset.CycleEndEncashment.MaxDays must not be negative.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        RuleFor(x => x.Reset.CycleEndEncashment.PercentageOfBalance)
            .InclusiveBetween(0, 100)
            .When(x => x.Reset.CycleEndEncashment != null)
            .WithMessage("Reset.CycleEndEncashment.PercentageOfBalance must be between 0 and 100.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");
    }

    /// <summary>
    /// None of these standalone advance-balance rules guard AdvanceOptions, so they need a non-null
    /// AdvanceOptions condition wherever they are registered.
    /// </summary>
    private void AdvanceOptionsRules()
    {
        RuleFor(x => x.AdvanceOptions.OpeningBalance)
            .GreaterThanOrEqualTo(0)
            .WithMessage("AdvanceOptions.OpeningBalance must be greater than or equal to 0.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        RuleFor(x => x.AdvanceOptions.MaximumBalance)
            .GreaterThanOrEqualTo(0)
            .WithMessage("AdvanceOptions.MaximumBalance must be greater than or equal to 0.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");

        RuleFor(x => x.AdvanceOptions)
            .Must(a => a.MaximumBalance == 0 || a.OpeningBalance <= a.MaximumBalance)
            .WithMessage("AdvanceOptions.OpeningBalance must be less than or equal to MaximumBalance when a Maximum Balance is provided.")
            .WithErrorCode("LeaveSvc:ERR_LT_00012");
    }
}
