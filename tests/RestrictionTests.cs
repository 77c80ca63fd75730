/*
 * Tests restriction validation by building one fully valid restriction for both the create and the
 * update DTO. The same change is applied to each, and both must give identical message lists,
 * which keeps the two validators in step. Valid fills every section of IRestrictionDto. Messages
 * applies a change to both DTOs and returns the messages. Fails requires that each given change
 * yields exactly the given message. The tests then break one rule at a time.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Restrictions;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.Tests;

public class RestrictionTests
{
    /// <summary>
    /// Builds an enabled limit with the given value.
    /// </summary>
    private static DurationsLimit Limit(decimal limit) => new() { IsAllowed = true, Limit = limit };

    /// <summary>
    /// Each limit here is positive and enabled. Max per application equals min (1), advance pay max
    /// 30 is above min 5, and an AccrualPeriod cap has both a value and a unit, so any single
    /// change in the tests produces only its own error.
    /// </summary>
    private static T Valid<T>() where T : IRestrictionDto, new() => new()
    {
        CountDayAs = CalendarDayTypeEnum.All,
        Sandwich = new SandwichPolicy { IsWeekendRuleApplied = true, WeekendRule = new SandwichRule { CountedAfter = 2 } },
        ExceedLeaveBalanceOption = new ExceedLeaveBalance
        {
            IsAllowed = true, AllowedOption = LeaveExceedLimitOptionEnum.NegativeBalance,
            CapType = ExceedCapType.AccrualPeriod, CapValue = 1, CapUnit = ExceedCapUnit.Day
        },
        LeaveDurationsAllowed = new LeaveDurationsAllowed { IsHourlyAllowed = true },
        AnnualVacationRuleKSA = new AdvancePayRequestKSA { AllowAdvancePay = true, MinimumAllowed = Limit(5), MaximumAllowed = Limit(30) },
        PastDateRule = Limit(7),
        FutureDateRules = new GrantFutureDates { IsAllowed = true, Limit = 90, LeadTimeRequired = 0 },
        MinimumLeavePerApplication = Limit(1),
        MaximumLeavePerApplication = Limit(1),
        MinimumGapBetweenTwoApplication = Limit(3),
        UploadFileIfLeaveExceeds = Limit(2)
    };

    /// <summary>The messages the host gives on a valid restriction changed by <paramref name="change"/>, the same for create and update.</summary>
    private static List<string> Messages(Action<IRestrictionDto> change)
    {
        var create = Valid<CreateRestrictionDto>();
        var update = Valid<UpdateRestrictionDto>();
        change(create);
        change(update);
        // The create messages become the expected list for update; Assert.Equal compares in order,
        // so the two validators must also report in the same order.
        var messages = Host.Validate(create).Select(e => e.Message).ToList();
        Assert.Equal(messages, Host.Validate(update).Select(e => e.Message));
        return messages;
    }

    /// <summary>
    /// Each change gets its own fresh pair of valid DTOs through Messages, so changes never build
    /// on each other.
    /// </summary>
    private static void Fails(string message, params Action<IRestrictionDto>[] changes)
    {
        foreach (var change in changes)
        {
            Assert.Equal(message, Assert.Single(Messages(change)));
        }
    }

    [Fact]
    public void A_valid_restriction_passes_on_create_and_update()
    {
        Assert.Empty(Messages(_ => { }));
        // Optional sections may be empty or off: a null sandwich, a NoCap option with no value, an
        // empty advance-pay rule, default limits and a null maximum per application all pass.
        Assert.Empty(Messages(r =>
        {
            r.CountDayAs = CalendarDayTypeEnum.WorkingDays;
            r.Sandwich = null!;
            r.ExceedLeaveBalanceOption = new ExceedLeaveBalance { IsAllowed = true, AllowedOption = LeaveExceedLimitOptionEnum.UnpaidLeave, CapType = ExceedCapType.NoCap };
            r.AnnualVacationRuleKSA = new AdvancePayRequestKSA();
            r.PastDateRule = new DurationsLimit();
            r.MinimumLeavePerApplication = new DurationsLimit();
            r.MaximumLeavePerApplication = null!;
        }));
    }

    [Fact]
    public void Count_day_sandwich_and_exceed_balance_rules_fail()
    {
        Fails("Invalid CountDayAs value.", r => r.CountDayAs = (CalendarDayTypeEnum)9);
        Fails("weekendRule is required when isWeekendRuleApplied is true.", r => r.Sandwich.WeekendRule = null);
        // Turning on the holiday rule without giving a HolidayRule fails.
        Fails("holidayRule is required when isHolidayRuleApplied is true.", r => r.Sandwich.IsHolidayRuleApplied = true);
        Fails("countedAfter must be greater than 0 when weekend sandwich rule is applied.", r => r.Sandwich.WeekendRule!.CountedAfter = 0);
        Fails("countedAfter must be greater than 0 when holiday sandwich rule is applied.",
            r => { r.Sandwich.IsHolidayRuleApplied = true; r.Sandwich.HolidayRule = new SandwichRule(); });
        Fails("Invalid exceedLeaveBalanceOption value.", r => r.ExceedLeaveBalanceOption.AllowedOption = 0);
        // A null CapValue under AccrualPeriod, and a 0 under FixAmount, give the same message.
        Fails("capValue must be greater than 0 when a cap type is selected.",
            r => r.ExceedLeaveBalanceOption.CapValue = null,
            r => { r.ExceedLeaveBalanceOption.CapType = ExceedCapType.FixAmount; r.ExceedLeaveBalanceOption.CapValue = 0; });
        // Both a null CapUnit and ExceedCapUnit.None fail for an AccrualPeriod cap.
        Fails("capUnit is required for an AccrualPeriod cap.",
            r => r.ExceedLeaveBalanceOption.CapUnit = null,
            r => r.ExceedLeaveBalanceOption.CapUnit = ExceedCapUnit.None);
        // Once IsAllowed is false, the option and cap fields are not checked.
        Assert.Empty(Messages(r => { r.ExceedLeaveBalanceOption.IsAllowed = false; r.ExceedLeaveBalanceOption.AllowedOption = 0; r.ExceedLeaveBalanceOption.CapValue = null; }));
    }

    [Fact]
    public void Durations_and_advance_pay_rules_fail()
    {
        Fails("Leave durations allowed is required.", r => r.LeaveDurationsAllowed = null!);
        Fails("At least one leave duration must be allowed.", r => r.LeaveDurationsAllowed = new LeaveDurationsAllowed());
        Fails("MinimumAllowed limit must be greater than 0 if allowed.", r => r.AnnualVacationRuleKSA.MinimumAllowed!.Limit = 0);
        // The maximum must be strictly above the minimum: 5 equal to min 5 fails, and so does 4.
        Fails("MaximumAllowed limit must be greater than MinimumAllowed limit when both are allowed.",
            r => r.AnnualVacationRuleKSA.MaximumAllowed!.Limit = 5,
            r => r.AnnualVacationRuleKSA.MaximumAllowed!.Limit = 4);
        Fails("MinimumAllowed is required when advance pay is allowed.", r => r.AnnualVacationRuleKSA.MinimumAllowed = null);
        Fails("MaximumAllowed is required when advance pay is allowed.", r => r.AnnualVacationRuleKSA.MaximumAllowed = null);
    }

    [Fact]
    public void Date_application_gap_and_upload_limits_fail()
    {
        Fails("Past date rule limit must be greater than 0 if allowed.", r => r.PastDateRule.Limit = 0);
        Fails("Future date rule limit must be greater than 0 if allowed.", r => r.FutureDateRules.Limit = 0);
        Fails("Lead time required cannot be negative.", r => r.FutureDateRules.LeadTimeRequired = -1);
        Fails("Minimum consecutive days must be greater than 0 if allowed.", r => r.MinimumLeavePerApplication.Limit = 0);
        // A minimum of 2 against the maximum of 1 fails only the comparison.
        Fails("Maximum leave per application must be greater than or equal to the minimum.", r => r.MinimumLeavePerApplication.Limit = 2);
        // A maximum of 0 fails the positive-limit rule and then the comparison with the minimum of
        // 1, in that order.
        Assert.Equal(new[] { "Maximum consecutive days must be greater than 0 if allowed.", "Maximum leave per application must be greater than or equal to the minimum." },
            Messages(r => r.MaximumLeavePerApplication.Limit = 0));
        Fails("Minimum gap between two applications must be greater than 0 if allowed.", r => r.MinimumGapBetweenTwoApplication.Limit = 0);
        Fails("Upload file limit must be greater than 0 if allowed.", r => r.UploadFileIfLeaveExceeds.Limit = 0);
    }
}
