/*
 * Checks the validation the host module applies when a grant or experience leave type is assigned,
 * and when a grant entitlement is customised. Each case builds a fresh valid DTO from a factory
 * and changes one thing through Messages. It then asserts the exact message the host returns, so
 * no change leaks into the next case. Property paths such as LeaveGrantEntitlement[1].StartDate
 * show that slab errors are reported for each list element separately.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Experience;
using ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.ExperienceBased;
using ZENVELIX.LeaveSvc.Common.Restrictions;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
using ZENVELIX.LeaveSvc.EmployeeLeaveExperienceEntitlements;
using ZENVELIX.LeaveSvc.EmployeeLeaveGrantEntitlements;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.LeaveTypes;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.Tests;

public class EmployeeLeaveTypeTests
{
    /// <summary>
    /// A fixed date keeps slab windows deterministic: GrantSlab's window runs from Start to Start +
    /// 1 year − 1 day, which is the last day of that year.
    /// </summary>
    private static readonly DateTime Start = new(2026, 1, 1);

    /// <summary>
    /// One-year slab with a lifetime limit of 1; the lifetime period is what makes IsResetAllowed =
    /// true fail later.
    /// </summary>
    private static EmployeeLeaveGrantEntitlementDto GrantSlab() => new()
    {
        StartDate = Start,
        EndDate = Start.AddYears(1).AddDays(-1),
        GrantFrequencyLimit = new GrantFrequencyLimit { Limit = 1, Period = LimitAndPeriodEnum.PerEmploymentLifetime }
    };

    /// <summary>
    /// Baseline that must produce no messages; it is country-specific with an uppercase two-letter
    /// code and carries an empty RestrictionDto, so the country and restriction rules have
    /// something to inspect.
    /// </summary>
    private static CreateGrantLeaveTypeAssignmentDto Grant() => new()
    {
        LeaveTypeId = Guid.NewGuid(),
        LeaveTypeName = new() { ["en"] = "Marriage" },
        LeaveCode = "ML",
        LeaveEntitlementType = LeaveEntitlementTypeEnum.GrantEntitlement,
        UnitOfLeave = LeaveUnit.Day,
        IsCountrySpecific = true,
        CountryCode = "AE",
        Validity = new DateValidityDto { StartDate = Start },
        ApplicableDateRange = new DateValidityDto { StartDate = Start },
        LeaveGrantEntitlement = [GrantSlab()],
        Restrictions = new RestrictionDto()
    };

    /// <summary>
    /// The change runs before validation, so the host sees the mutated DTO; the null-forgiving
    /// operator is needed because T is unconstrained.
    /// </summary>
    private static List<string> Messages<T>(T dto, Action<T> change)
    {
        change(dto);
        return Host.Messages(dto!);
    }

    [Fact]
    public void Assigning_a_grant_leave_type_checks_the_type_and_each_slab()
    {
        Assert.Empty(Messages(Grant(), _ => { }));
        // Passes with CountryCode and Restrictions both null once IsCountrySpecific is false, so
        // the country code is only checked for country-specific types.
        Assert.Empty(Messages(Grant(), d => { d.IsCountrySpecific = false; d.CountryCode = null!; d.Restrictions = null!; }));

        // Each change gets its own fresh Grant(), and Assert.Single requires exactly one message,
        // so a change that also trips a second rule fails the test.
        void Fails(string message, params Action<CreateGrantLeaveTypeAssignmentDto>[] changes)
        {
            foreach (var change in changes)
            {
                Assert.Equal(message, Assert.Single(Messages(Grant(), change)));
            }
        }

        Fails("LeaveEntitlementType must be GrantEntitlement (3) for the grant code path.", d => d.LeaveEntitlementType = LeaveEntitlementTypeEnum.Fixed);
        Fails("IsSystemDefault must be false for grant leave types.", d => d.IsSystemDefault = true);
        Fails("UnitOfLeave is required and must be valid.", d => d.UnitOfLeave = (LeaveUnit)7);
        Fails("At least one LeaveGrantEntitlement is required for grant leave.", d => d.LeaveGrantEntitlement = []);
        // Lowercase "ae" is rejected, so the code must be given in uppercase.
        Fails("CountryCode must be a 2-letter ISO country code when IsCountrySpecific is true.", d => d.CountryCode = "ae");
        // Works because the baseline already has a non-null Restrictions object to set the rule
        // on.
        Fails("AnnualVacationRuleKSA is not applicable to grant leave and must be null.", d => d.Restrictions.AnnualVacationRuleKSA = new AdvancePayRequestKSA());
        // EndDate one day before StartDate fails; an equal EndDate would satisfy "on or before".
        Fails("StartDate must be on or before EndDate for the grant slab window.", d => d.LeaveGrantEntitlement[0].EndDate = Start.AddDays(-1));
        // A null limit yields only the required message, so the Limit and Period rules must not
        // run against null.
        Fails("GrantFrequencyLimit is required for grant entitlement.", d => d.LeaveGrantEntitlement[0].GrantFrequencyLimit = null!);
        Fails("GrantFrequencyLimit.Limit must be greater than zero.", d => d.LeaveGrantEntitlement[0].GrantFrequencyLimit.Limit = 0);
        Fails("GrantFrequencyLimit.Period cannot be NotApplicable.", d => d.LeaveGrantEntitlement[0].GrantFrequencyLimit.Period = LimitAndPeriodEnum.NotApplicable);
        Fails("IsResetAllowed must be false for PerEmploymentLifetime grants.", d => d.LeaveGrantEntitlement[0].IsResetAllowed = true);
        // The same IsResetAllowed = true passes with PerCalendarYear, so the reset ban is tied to
        // the lifetime period only.
        Assert.Empty(Messages(Grant(), d =>
        {
            d.LeaveGrantEntitlement[0].IsResetAllowed = true;
            d.LeaveGrantEntitlement[0].GrantFrequencyLimit.Period = LimitAndPeriodEnum.PerCalendarYear;
        }));
        // A second slab with a default StartDate is reported as LeaveGrantEntitlement[1].StartDate
        // alone, showing the first slab still passes and each slab is validated by index.
        var two = Grant();
        var second = GrantSlab();
        second.StartDate = default;
        two.LeaveGrantEntitlement.Add(second);
        Assert.Equal("LeaveGrantEntitlement[1].StartDate", Assert.Single(Host.Validate(two)).Property);
    }

    /// <summary>
    /// Baseline experience assignment for "SA" with one five-year slab; monthly accrual and an
    /// Anniversary reset policy satisfy the accrual and reset-when-allowed rules.
    /// </summary>
    private static CreateExperienceLeaveTypeAssignmentDto Experience() => new()
    {
        LeaveTypeId = Guid.NewGuid(),
        LeaveTypeName = new() { ["en"] = "Annual" },
        LeaveCode = "AL",
        LeaveEntitlementType = LeaveEntitlementTypeEnum.ExperienceBased,
        UnitOfLeave = LeaveUnit.Day,
        IsCountrySpecific = true,
        CountryCode = "SA",
        Validity = new DateValidityDto { StartDate = Start },
        ApplicableDateRange = new DateValidityDto { StartDate = Start },
        ExperienceBasedEntitlement =
        [
            new EmployeeLeaveExperienceEntitlementDto
            {
                StartDate = Start,
                EndDate = Start.AddYears(5),
                Accrual = new AccrualProperty { Frequency = AccrualTypeEnum.Monthly },
                IsResetAllowed = true,
                Reset = new ExperienceResetPolicy { Frequency = ExperienceResetFrequency.Anniversary }
            }
        ]
    };

    [Fact]
    public void Assigning_an_experience_leave_type_checks_the_type_and_each_slab()
    {
        Assert.Empty(Messages(Experience(), _ => { }));
        // On-demand encashment with a policy is accepted once the country is "AE".
        Assert.Empty(Messages(Experience(), d =>
        {
            d.CountryCode = "AE";
            d.ExperienceBasedEntitlement[0].IsOnDemandEncashmentEnabled = true;
            d.ExperienceBasedEntitlement[0].OnDemandEncashment = new OnDemandEncashmentPolicy();
        }));

        void Fails(string message, params Action<CreateExperienceLeaveTypeAssignmentDto>[] changes)
        {
            foreach (var change in changes)
            {
                Assert.Equal(message, Assert.Single(Messages(Experience(), change)));
            }
        }

        Fails("LeaveEntitlementType must be ExperienceBased (1) for the experience code path.", d => d.LeaveEntitlementType = LeaveEntitlementTypeEnum.GrantEntitlement);
        Fails("At least one ExperienceBasedEntitlement is required for experience-based leave.", d => d.ExperienceBasedEntitlement = []);
        Fails("StartDate must be on or before EndDate for the experience slab window.", d => d.ExperienceBasedEntitlement[0].EndDate = Start.AddDays(-1));
        // A default StartDate is still not after EndDate, so only the resolved-date rule fires and
        // the window rule stays quiet.
        Fails("StartDate must be a resolved (non-default) UTC date.", d => d.ExperienceBasedEntitlement[0].StartDate = default);
        Fails("Accrual configuration is required for experience entitlement.", d => d.ExperienceBasedEntitlement[0].Accrual = null!);
        // The baseline has IsResetAllowed = true, so removing Reset breaks that rule.
        Fails("Reset policy is required when IsResetAllowed is true.", d => d.ExperienceBasedEntitlement[0].Reset = null!);
        // The country is switched to "AE" first so the KSA encashment ban does not add a second
        // message.
        Fails("OnDemandEncashment policy is required when IsOnDemandEncashmentEnabled is true.",
            d => { d.CountryCode = "AE"; d.ExperienceBasedEntitlement[0].IsOnDemandEncashmentEnabled = true; });
        // The baseline country is "SA", and a policy is supplied, so the KSA ban is the only
        // failure.
        Fails("On-demand encashment is not allowed for KSA (SA) experience-based leave.",
            d =>
            {
                d.ExperienceBasedEntitlement[0].IsOnDemandEncashmentEnabled = true;
                d.ExperienceBasedEntitlement[0].OnDemandEncashment = new OnDemandEncashmentPolicy();
            });
        // The same "SA" code with encashment passes when IsCountrySpecific is false, so the KSA
        // ban applies only to country-specific types.
        Assert.Empty(Messages(Experience(), d =>
        {
            d.IsCountrySpecific = false;
            d.ExperienceBasedEntitlement[0].IsOnDemandEncashmentEnabled = true;
            d.ExperienceBasedEntitlement[0].OnDemandEncashment = new OnDemandEncashmentPolicy();
        }));
    }

    [Fact]
    public void Customising_a_grant_entitlement_checks_the_override()
    {
        var dto = new CustomizeGrantEntitlementDto { EmployeeLeaveTypeId = Guid.NewGuid(), CompanyId = Guid.NewGuid(), GrantCustomEntitlement = GrantSlab() };
        Assert.Empty(Host.Validate(dto));

        // Setting the limit to zero is reported with the full nested path through
        // GrantCustomEntitlement.
        dto.GrantCustomEntitlement.GrantFrequencyLimit.Limit = 0;
        Assert.Equal("GrantCustomEntitlement.GrantFrequencyLimit.Limit", Assert.Single(Host.Validate(dto)).Property);

        // The comparison is order-sensitive: the attribute Required error on
        // GrantCustomEntitlement comes first, followed by the registered validator's codes. The
        // empty Guid ids give NotEmptyValidator, and the null entitlement is reported a second
        // time as NotNullValidator.
        Assert.Equal(
            [("GrantCustomEntitlement", "Required"), ("EmployeeLeaveTypeId", "NotEmptyValidator"), ("CompanyId", "NotEmptyValidator"),
             ("GrantCustomEntitlement", "NotNullValidator")],
            Host.Validate(new CustomizeGrantEntitlementDto()).Select(e => (e.Property, e.ErrorCode)));
    }
}
