/*
 * Checks the validators of fixed, grant, experience-based and generic leave entitlements. Builders
 * return a valid entitlement with fresh nested objects. The *Messages helpers apply one change,
 * validate, and assert that the matching update DTO agrees: fixed entitlements on the property
 * paths, grants on the full messages. The local Fails functions run each change against a new
 * baseline and require exactly one message with the given text. The experience helper also
 * requires every error to carry the same error code, so only the message tells the rules apart.
 */
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Entitlements.Grants;
using ZENVELIX.LeaveSvc.Common.ExperienceBased;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
using ZENVELIX.LeaveSvc.Entitlements;
using ZENVELIX.LeaveSvc.FixedLeaveEntitlements;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.LeaveExperienceEntitlements;
using ZENVELIX.LeaveSvc.LeaveGrantEntitlements;
using ZENVELIX.LeaveSvc.SharedDomainClassDtos;

namespace ZENVELIX.LeaveSvc.Tests;

public class CompanyEntitlementTests
{
    /// <summary>
    /// Effective three months after the date of joining; shared by the fixed and grant builders,
    /// with a new instance on each call so a test can change it freely.
    /// </summary>
    private static EffectiveAfterProperty AfterJoining() =>
        new() { EffectiveFrom = EntitlementEffectiveFromEnum.DateOfJoining, Period = EntitlementDurationEnum.Months, Quantity = 3 };

    /// <summary>
    /// A yearly reset that carries forward 50 percent, capped at 10, with an expiry after 3 months,
    /// and encashes 50 percent, capped at 10. Both percentage settings need a MaxLimit, as the
    /// tests that null it show.
    /// </summary>
    private static ResetObj Reset() => new()
    {
        Frequency = ResetTypeEnum.Yearly,
        ResetDetails = new ResetDetail(),
        IsCarryForwardAllowed = true,
        CarryForward = new CarryForward
        {
            CarryForwardType = CarryForwardTypeEnum.CarryForwardWithExpiry,
            CarryForwardWithExpiry = new CarryForwardWithExpiry
            {
                Quantity = 50, UnitOrPercentage = UnitAndPercentEnum.Percentage, MaxLimit = 10, ExpiresIn = 3, Period = EntitlementDurationEnum.Months
            }
        },
        IsEncashmentAllowed = true,
        Encashment = new Encashment { Quantity = 50, Unit = UnitAndPercentEnum.Percentage, MaxLimit = 10 }
    };

    /// <summary>
    /// A tracked bi-weekly accrual of 1 on Mondays with the shared reset and an opening balance of
    /// 5 under a maximum of 30; the test that sets the opening balance to 31 breaks this bound.
    /// </summary>
    private static CompareFixedLeaveEntitlementDto Fixed() => new()
    {
        IsTrackUseByAccrualPeriod = true,
        EntitlementName = new() { ["en"] = new NameProperty { Name = "Annual" } },
        EffectiveAfter = AfterJoining(),
        Accrual = new AccrualProperty
        {
            Frequency = AccrualTypeEnum.BiWeekly,
            AccrualDetails = new AccrualDetail { BiWeeklyAccrual = new BiWeeklyAccrual { AccrualOn = WeekdaysEnum.Monday, Quantity = 1 } }
        },
        IsResetAllowed = true,
        Reset = Reset(),
        AdvanceOptions = new AdvanceOptionsGrantObj { OpeningBalance = 5, MaximumBalance = 30 }
    };

    /// <summary>
    /// Carries the fields of a compare DTO that the update DTO also has, so one baseline can feed
    /// both validators.
    /// </summary>
    private static UpdateFixedLeaveEntitlementDto Update(CompareFixedLeaveEntitlementDto d) => new()
    {
        EntitlementName = d.EntitlementName, EffectiveAfter = d.EffectiveAfter, IsTrackUseByAccrualPeriod = d.IsTrackUseByAccrualPeriod,
        Accrual = d.Accrual, IsResetAllowed = d.IsResetAllowed, Reset = d.Reset, AdvanceOptions = d.AdvanceOptions
    };

    /// <summary>The messages on a valid fixed entitlement changed by <paramref name="change"/>; the update finds the same properties.</summary>
    private static List<string> FixedMessages(Action<CompareFixedLeaveEntitlementDto> change)
    {
        var dto = Fixed();
        change(dto);
        var errors = Host.Validate(dto);
        // Only the property paths must match between create and update; the messages are returned
        // from the create side alone.
        Assert.Equal(errors.Select(e => e.Property), Host.Validate(Update(dto)).Select(e => e.Property));
        return errors.Select(e => e.Message).ToList();
    }

    [Fact]
    public void A_valid_fixed_entitlement_passes_on_create_and_update()
    {
        // The unchanged baseline must pass.
        Assert.Empty(FixedMessages(_ => { }));
        // A second valid shape: no tracking and no accrual, a one-time reset, an overall-limit
        // carry forward in units, and an opening balance of 40 with a MaximumBalance of 0, which
        // is accepted while 31 against 30 is not.
        Assert.Empty(FixedMessages(d =>
        {
            d.IsTrackUseByAccrualPeriod = false;
            d.Accrual = null;
            d.Reset!.Frequency = ResetTypeEnum.OneTime;
            d.Reset.CarryForward = new CarryForward
            {
                CarryForwardType = CarryForwardTypeEnum.CarryForwardWithOverallLimit,
                CarryForwardWithOverallLimit = new CarryForwardWithOverallLimit { Quantity = 5, UnitOrPercentage = UnitAndPercentEnum.Unit, OverallLimit = 20 }
            };
            d.AdvanceOptions = new AdvanceOptionsGrantObj { OpeningBalance = 40, MaximumBalance = 0 };
        }));
    }

    [Fact]
    public void Fixed_entitlement_rules_fail()
    {
        // Each change is applied to its own fresh baseline, so several changes listed for one
        // message are checked separately.
        void Fails(string message, params Action<CompareFixedLeaveEntitlementDto>[] changes)
        {
            foreach (var change in changes)
            {
                Assert.Equal(message, Assert.Single(FixedMessages(change)));
            }
        }

        Fails("EffectiveFrom must be 1 (DOJ) or 2 (DOC).", d => d.EffectiveAfter.EffectiveFrom = EntitlementEffectiveFromEnum.Immediately);
        Fails("Period must be 1 (Days), 2 (Months), or 3 (Years).", d => d.EffectiveAfter.Period = EntitlementDurationEnum.Undefined);
        Fails("Quantity must be an integer greater than or equal to 0.", d => d.EffectiveAfter.Quantity = -1);
        // Weekly with bi-weekly details is a mismatch, and Undefined has no detail at all; both
        // report the same message.
        Fails("Invalid accrual details for the selected frequency.",
            d => d.Accrual!.Frequency = AccrualTypeEnum.Weekly,
            d => d.Accrual!.Frequency = AccrualTypeEnum.Undefined);
        // Null details break two rules at once, so this case expects both messages rather than
        // using Fails.
        Assert.Equal(["Accrual details are required.", "Invalid accrual details for the selected frequency."], FixedMessages(d => d.Accrual!.AccrualDetails = null));
        Fails("Reset node is required when IsResetAllowed = true.", d => d.Reset = null);
        // Reset frequency 0 lies below the range of 1 through 9 that the message states.
        Fails("Invalid frequency type. Must be between 1 (Hourly) and 9 (OneTime).", d => d.Reset!.Frequency = 0);
        Fails("ResetDetails is required when a reset frequency is specified.", d => d.Reset!.ResetDetails = null);
        Fails("CarryForward node is required when IsCarryForwardAllowed is true.", d => d.Reset!.CarryForward = null);
        Fails("Invalid carry forward type.", d => d.Reset!.CarryForward!.CarryForwardType = 0);
        Fails("MaxLimit is required when UnitOrPercentage is Percentage.", d => d.Reset!.CarryForward!.CarryForwardWithExpiry!.MaxLimit = null);
        Fails("ExpiresIn must be greater than or equal to 1.", d => d.Reset!.CarryForward!.CarryForwardWithExpiry!.ExpiresIn = 0);
        // A CarryForwardOnly node with -1 is checked even though the type stays
        // CarryForwardWithExpiry.
        Fails("Quantity must be greater than or equal to 0.",
            d => d.Reset!.CarryForward!.CarryForwardOnly = new CarryForwardOnly { Quantity = -1, UnitOrPercentage = UnitAndPercentEnum.Unit });
        Fails("Encashment node is required when IsEncashmentAllowed is true.", d => d.Reset!.Encashment = null);
        Fails("MaxLimit is required when Unit is Percentage.", d => d.Reset!.Encashment!.MaxLimit = null);
        // 31 exceeds the MaximumBalance of 30 set by the builder.
        Fails("Opening Balance must be less than or equal to Maximum Balance when a Maximum Balance is provided.", d => d.AdvanceOptions!.OpeningBalance = 31);

        // Validated directly and not through FixedMessages, because the create and update results
        // differ here.
        var untracked = Fixed();
        untracked.IsTrackUseByAccrualPeriod = false;
        Assert.Equal("Accrual node should not be provided when IsTrackUseByAccrualPeriod is false.", Assert.Single(Host.Validate(untracked)).Message);
        // The update DTO accepts an accrual node while tracking is off, whereas the compare DTO
        // rejects it.
        Assert.Empty(Host.Validate(Update(untracked)));
    }

    [Fact]
    public void A_list_of_fixed_entitlements_is_checked_item_by_item()
    {
        // A validator for a whole collection of fixed entitlements is resolved from the container
        // and validates each element.
        var validator = Host.Services.GetRequiredService<IValidator<ICollection<CompareFixedLeaveEntitlementDto>>>();
        var second = Fixed();
        second.EffectiveAfter.Quantity = -1;
        Assert.True(validator.Validate(new List<CompareFixedLeaveEntitlementDto> { Fixed() }).IsValid);
        // Only the second item breaks a rule, and its error path begins with x[1], the index of
        // that item.
        Assert.Equal("x[1].EffectiveAfter.Quantity", Assert.Single(validator.Validate(new List<CompareFixedLeaveEntitlementDto> { Fixed(), second }).Errors).PropertyName);
    }

    /// <summary>
    /// A grant limited to 2 per calendar year, allowing past requests up to 30 and future requests
    /// up to 60 with a lead time of 2, at most 3 requests per period 2, the shared reset and empty
    /// advance options.
    /// </summary>
    private static CreateLeaveGrantEntitlementDto Grant() => new()
    {
        EffectiveAfter = AfterJoining(),
        IsLimitedOnFrequency = true,
        GrantFrequencyLimit = new GrantFrequencyLimit { Limit = 2, Period = LimitAndPeriodEnum.PerCalendarYear },
        IsGrantCreditRequired = true,
        GrantCreditRestriction = new GrantRestrictionsObj
        {
            PastRequest = new DurationsLimit { IsAllowed = true, Limit = 30 },
            FutureRequest = new GrantFutureDates { IsAllowed = true, Limit = 60, LeadTimeRequired = 2 },
            MinLimitForRequest = new DurationsLimit(),
            MaxRequestInPeriod = new MaxGrantRequestInPeriod { IsAllowed = true, Period = 2, Limit = 3 }
        },
        IsResetAllowed = true,
        Reset = Reset(),
        AdvanceOptions = new AdvanceOptionsGrantObj()
    };

    /// <summary>
    /// Unlike FixedMessages, this requires the create and update DTOs to report identical messages,
    /// not just the same properties.
    /// </summary>
    private static List<string> GrantMessages(Action<CreateLeaveGrantEntitlementDto> change)
    {
        var dto = Grant();
        change(dto);
        var update = new UpdateLeaveGrantEntitlementDto
        {
            EffectiveAfter = dto.EffectiveAfter, IsGrantCreditRequired = dto.IsGrantCreditRequired, IsLimitedOnFrequency = dto.IsLimitedOnFrequency,
            GrantFrequencyLimit = dto.GrantFrequencyLimit!, GrantCreditRestriction = dto.GrantCreditRestriction!,
            IsResetAllowed = dto.IsResetAllowed, Reset = dto.Reset!, AdvanceOptions = dto.AdvanceOptions!
        };
        var messages = Host.Messages(dto);
        // Any rule that only one of the two grant validators applies shows up as a mismatch here.
        Assert.Equal(messages, Host.Messages(update));
        return messages;
    }

    [Fact]
    public void A_valid_grant_entitlement_passes_and_only_create_takes_Immediately()
    {
        Assert.Empty(GrantMessages(_ => { }));
        Assert.Empty(GrantMessages(d =>
        {
            // With every flag off, the dependent nodes may all be null.
            d.IsLimitedOnFrequency = d.IsGrantCreditRequired = d.IsResetAllowed = false;
            d.GrantFrequencyLimit = null;
            d.GrantCreditRestriction = null;
            d.Reset = null;
            d.AdvanceOptions = null;
        }));

        // Immediately passes on create, while the fixed entitlement test rejects it.
        var immediate = Grant();
        immediate.EffectiveAfter.EffectiveFrom = EntitlementEffectiveFromEnum.Immediately;
        Assert.Empty(Host.Validate(immediate));
        var update = new UpdateLeaveGrantEntitlementDto { EffectiveAfter = immediate.EffectiveAfter };
        // An update carrying only EffectiveAfter reports just this one message.
        Assert.Equal("EffectiveFrom must be 1 (DOJ) or 2 (DOC).", Assert.Single(Host.Validate(update)).Message);
    }

    [Fact]
    public void Grant_entitlement_rules_fail()
    {
        void Fails(string message, params Action<CreateLeaveGrantEntitlementDto>[] changes)
        {
            foreach (var change in changes)
            {
                Assert.Equal(message, Assert.Single(GrantMessages(change)));
            }
        }

        Fails("GrantFrequencyLimit is required when isLimitedOnFrequency = true.", d => d.GrantFrequencyLimit = null);
        Fails("Limit must be greater than or equal to 0.", d => d.GrantFrequencyLimit!.Limit = -1);
        // 6 lies outside the range 0 through 5 that the message lists.
        Fails("Period must be 0 (NotApplicable), 1 (PerServicePeriod), 2 (PerCalendarYear), 3 (PerPolicyYear), 4 (PerEmploymentLifetime), or 5 (PerEvent).",
            d => d.GrantFrequencyLimit!.Period = (LimitAndPeriodEnum)6);
        Fails("GrantCreditRestriction is required when IsGrantCreditRequired = true.", d => d.GrantCreditRestriction = null);
        Fails("PastRequest Limit should be null or 0 when IsAllowed is false.", d => d.GrantCreditRestriction!.PastRequest!.IsAllowed = false);
        Fails("MinLimitForRequest Limit must be >= 0 when IsAllowed is true.",
            d => d.GrantCreditRestriction!.MinLimitForRequest = new DurationsLimit { IsAllowed = true, Limit = -1 });
        Fails("Limit must be greater than or equal to 0 when IsAllowed is true.", d => d.GrantCreditRestriction!.FutureRequest!.Limit = -1);
        Fails("Limit must be null or 0 when IsAllowed is false.", d => d.GrantCreditRestriction!.FutureRequest!.IsAllowed = false);
        Fails("LeadTimeRequired must be greater than or equal to 0.", d => d.GrantCreditRestriction!.FutureRequest!.LeadTimeRequired = -1);
        // MaxRequestInPeriod accepts Period only as 1 or 2, so 3 fails.
        Fails("Period must be 1 (Months) or 2 (Year).", d => d.GrantCreditRestriction!.MaxRequestInPeriod!.Period = 3);
        Fails("Limit is required when IsAllowed is true.", d => d.GrantCreditRestriction!.MaxRequestInPeriod!.Limit = null);
        Fails("Limit must be greater than or equal to 1.", d => d.GrantCreditRestriction!.MaxRequestInPeriod!.Limit = 0);
        // A freshly constructed MaxGrantRequestInPeriod raises nothing, while Limit 0 or a null
        // Limit on the builder's allowed node fails.
        Assert.Empty(GrantMessages(d => d.GrantCreditRestriction!.MaxRequestInPeriod = new MaxGrantRequestInPeriod()));
        Fails("Reset node is required when IsResetAllowed = true.", d => d.Reset = null);
        // The grant builder's advance options are otherwise empty, so only the negative opening
        // balance is reported.
        Fails("Opening Balance must be greater than or equal to 0.", d => d.AdvanceOptions!.OpeningBalance = -1);
    }

    /// <summary>
    /// A monthly accrual of 1.75 on day 1, an anniversary reset carrying forward 5 units, cycle-end
    /// encashment of up to 10 days at 100 percent, on-demand encashment after 12 months with at
    /// most 5 days per request, and a maximum balance of 30. EntitlementName maps language keys to
    /// plain strings here.
    /// </summary>
    private static CreateLeaveExperienceEntitlementDto Experience() => new()
    {
        EntitlementName = new() { ["en"] = "0-5 years" },
        EffectiveAfter = new EffectiveAfterProperty { EffectiveFrom = EntitlementEffectiveFromEnum.DateOfJoining, Period = EntitlementDurationEnum.Years },
        Accrual = new AccrualProperty
        {
            Frequency = AccrualTypeEnum.Monthly,
            AccrualDetails = new AccrualDetail { MonthlyAccrual = new MonthlyAccrual { AccrualOn = DatesAndPolicyEnum.Day1, Quantity = 1.75m } }
        },
        IsResetAllowed = true,
        Reset = new ExperienceResetPolicy
        {
            Frequency = ExperienceResetFrequency.Anniversary,
            IsCarryForwardAllowed = true,
            CarryForward = new CarryForward
            {
                CarryForwardType = CarryForwardTypeEnum.CarryForwardOnly,
                CarryForwardOnly = new CarryForwardOnly { Quantity = 5, UnitOrPercentage = UnitAndPercentEnum.Unit }
            },
            IsCycleEndEncashmentEnabled = true,
            CycleEndEncashment = new CycleEndEncashmentPolicy { MaxDays = 10, PercentageOfBalance = 100 }
        },
        IsOnDemandEncashmentEnabled = true,
        OnDemandEncashment = new OnDemandEncashmentPolicy { MinServiceMonths = 12, MaxDaysPerRequest = 5 },
        AdvanceOptions = new AdvanceOptionsGrantObj { MaximumBalance = 30 }
    };

    private static List<string> ExperienceMessages(Action<CreateLeaveExperienceEntitlementDto> change)
    {
        var dto = Experience();
        change(dto);
        var errors = Host.Validate(dto);
        // Every experience rule reports the same code, so each test tells the rules apart by
        // message only.
        Assert.All(errors, e => Assert.Equal("LeaveSvc:ERR_LT_00012", e.ErrorCode));
        return errors.Select(e => e.Message).ToList();
    }

    [Fact]
    public void A_valid_experience_slab_passes()
    {
        Assert.Empty(ExperienceMessages(_ => { }));
        // A weekly accrual of 0.5 on Sundays is valid, and with reset and both encashments
        // disabled, a reset frequency of 0 and null nodes are accepted.
        Assert.Empty(ExperienceMessages(d =>
        {
            d.Accrual.Frequency = AccrualTypeEnum.Weekly;
            d.Accrual.AccrualDetails = new AccrualDetail { WeeklyAccrual = new WeeklyAccrual { AccrualOn = WeekdaysEnum.Sunday, Quantity = 0.5m } };
            d.IsResetAllowed = d.IsOnDemandEncashmentEnabled = d.Reset.IsCycleEndEncashmentEnabled = false;
            d.Reset.Frequency = 0;
            d.Reset.CarryForward = null;
            d.OnDemandEncashment = null!;
            d.AdvanceOptions = null!;
        }));
    }

    [Fact]
    public void Experience_slab_rules_fail()
    {
        void Fails(string message, params Action<CreateLeaveExperienceEntitlementDto>[] changes)
        {
            foreach (var change in changes)
            {
                Assert.Equal(message, Assert.Single(ExperienceMessages(change)));
            }
        }

        // A dictionary without an "en" key and an "en" entry that is only whitespace both count as
        // a missing English name.
        Fails("English entitlement name is required for each slab.", d => d.EntitlementName = new() { ["ar"] = "x" }, d => d.EntitlementName["en"] = " ");
        Fails("Accrual configuration is required for each entitlement slab.", d => d.Accrual = null!);
        Fails("Accrual.Frequency is required and must be a valid frequency.", d => d.Accrual.Frequency = AccrualTypeEnum.Undefined);
        // The same message covers an undefined day, a yearly frequency with only monthly details,
        // null details, and a bi-weekly weekday of 8. Unlike the fixed entitlement, null details
        // produce a single message here.
        Fails("AccrualOn is invalid for the selected frequency.",
            d => d.Accrual.AccrualDetails!.MonthlyAccrual!.AccrualOn = DatesAndPolicyEnum.Undefined,
            d => d.Accrual.Frequency = AccrualTypeEnum.Yearly,
            d => d.Accrual.AccrualDetails = null,
            d =>
            {
                d.Accrual.Frequency = AccrualTypeEnum.BiWeekly;
                d.Accrual.AccrualDetails!.BiWeeklyAccrual = new BiWeeklyAccrual { Quantity = 1, AccrualOn = (WeekdaysEnum)8 };
            });
        Fails("Accrual quantity must be greater than 0.", d => d.Accrual.AccrualDetails!.MonthlyAccrual!.Quantity = 0);
        Fails("EffectiveAfter (years/months from Date of Joining) is required for each entitlement slab.", d => d.EffectiveAfter = null!);
        Fails("EffectiveAfter.EffectiveFrom must be DOJ or DOC.", d => d.EffectiveAfter.EffectiveFrom = EntitlementEffectiveFromEnum.Undefined);
        Fails("EffectiveAfter.Period must be Days, Months, or Years.", d => d.EffectiveAfter.Period = (EntitlementDurationEnum)4);
        Fails("Reset configuration is required when reset is allowed.", d => d.Reset = null!);
        Fails("Reset frequency is invalid.", d => d.Reset.Frequency = ExperienceResetFrequency.Undefined);
        Fails("CarryForward value is required when carry-forward is allowed.", d => d.Reset.CarryForward = null);
        // The type is set to CarryForwardWithExpiry while only the CarryForwardOnly node is
        // filled, so the details for that type are missing.
        Fails("CarryForward details are required when carry-forward is allowed.", d => d.Reset.CarryForward!.CarryForwardType = CarryForwardTypeEnum.CarryForwardWithExpiry);
        Fails("CarryForward quantity must be greater than 0.", d => d.Reset.CarryForward!.CarryForwardOnly!.Quantity = 0);
        Fails("Cycle-end encashment configuration is required when cycle-end encashment is enabled.", d => d.Reset.CycleEndEncashment = null);
        // 101 is above the 0 to 100 range.
        Fails("Reset.CycleEndEncashment.PercentageOfBalance must be between 0 and 100.", d => d.Reset.CycleEndEncashment!.PercentageOfBalance = 101);
        Fails("Reset.CycleEndEncashment.MaxDays must not be negative.", d => d.Reset.CycleEndEncashment!.MaxDays = -1);
        Fails("On-demand encashment configuration is required when on-demand encashment is enabled.", d => d.OnDemandEncashment = null!);
        Fails("OnDemandEncashment.MinServiceMonths must not be negative.", d => d.OnDemandEncashment.MinServiceMonths = -1);
        Fails("OnDemandEncashment.MinBalanceToMaintain must not be negative.", d => d.OnDemandEncashment.MinBalanceToMaintain = -1);
        // 31 against the builder's MaximumBalance of 30; the next case, -1, stays under the
        // maximum and fails only the non-negative rule.
        Fails("AdvanceOptions.OpeningBalance must be less than or equal to MaximumBalance when a Maximum Balance is provided.", d => d.AdvanceOptions.OpeningBalance = 31);
        Fails("AdvanceOptions.OpeningBalance must be greater than or equal to 0.", d => d.AdvanceOptions.OpeningBalance = -1);
    }

    [Fact]
    public void Generic_entitlement_checks_names_accrual_and_reset()
    {
        // The generic DTO names each language with a NameProperty and sets only the accrual and
        // reset frequencies.
        var dto = new CreateEntitlementDto
        {
            EntitlementName = new() { ["en"] = new NameProperty { Name = "Annual" }, ["ar"] = new NameProperty { Name = "سنوية" } },
            Accrual = new AccrualPropertyDto { Frequency = AccrualTypeEnum.Yearly },
            Reset = new ResetPropertyDto { Frequency = ResetTypeEnum.Yearly }
        };
        Assert.Empty(Host.Validate(dto));
        // An entirely empty generic entitlement passes as well, so none of these rules require the
        // nodes to be present.
        Assert.Empty(Host.Validate(new CreateEntitlementDto()));

        dto.EntitlementName["ar"].Name = "";
        dto.EntitlementName["en"].Name = new string('a', 251);
        dto.Accrual.Frequency = (AccrualTypeEnum)8;
        dto.Reset.Frequency = 0;
        // The "en" entry reports at Values[0] and the "ar" entry at Values[1]: 251 characters
        // exceeds the length limit, the empty Arabic name reports code "000", and the out-of-range
        // frequencies fail FluentValidation's enum check.
        Assert.Equal(
            [("EntitlementName.Values[0].Name", "MaximumLengthValidator"), ("EntitlementName.Values[1].Name", "000"),
             ("Accrual.Frequency", "EnumValidator"), ("Reset.Frequency", "EnumValidator")],
            Host.Validate(dto).Select(e => (e.Property, e.ErrorCode)));
    }
}
