/*
 * Tests the leave-type validators through the shared Host. Each test builds a DTO, usually changes
 * one field, and then checks the exact error codes, properties or messages that Host.Validate or
 * Host.Codes reports. Assert.Equal compares sequences, so the order of the expected codes matters
 * wherever there is more than one. LeaveType gives a create DTO that passes every rule, so a test
 * that breaks one field expects only that field's errors. The last test ties the four system
 * default leave types to their registry entries and checks that their codes and names are
 * reserved.
 */
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using ZENVELIX.LeaveSvc.LeaveTypes;
using ZENVELIX.LeaveSvc.LeaveTypes.Absent.Dtos;
using ZENVELIX.LeaveSvc.LeaveTypes.CompensatoryOff.Dtos;

namespace ZENVELIX.LeaveSvc.Tests;

public class LeaveTypesTests
{
    /// <summary>
    /// The DTO is built first and change runs after the initializer, so a test can override any
    /// field, including nested Validity dates. With a null change the DTO that passes every rule is
    /// returned as is.
    /// </summary>
    private static CreateLeaveTypeDto LeaveType(Action<CreateLeaveTypeDto>? change = null)
    {
        var dto = new CreateLeaveTypeDto
        {
            LeaveTypeName = new() { { "en", "Study Leave" }, { "ar", "إجازة دراسية" } },
            LeaveCode = "STL",
            LeaveColor = "#2196F3",
            LeaveIcon = "bi bi-book",
            PayType = LeavePayType.Paid,
            UnitOfLeave = LeaveUnit.Day,
            Validity = new DateValidityDto { StartDate = new DateTime(2025, 1, 1), EndDate = new DateTime(2025, 12, 31) },
        };
        change?.Invoke(dto);
        return dto;
    }

    [Fact]
    public void A_valid_leave_type_passes()
    {
        Assert.Empty(Host.Validate(LeaveType()));
        // Clearing EndDate still passes, so a validity without an end date is accepted on create.
        Assert.Empty(Host.Validate(LeaveType(d => d.Validity.EndDate = null)));
    }

    [Fact]
    public void Each_broken_leave_type_fails_with_its_own_code_and_message()
    {
        // Assert.Single also shows that an empty code triggers only the required rule, not the
        // length or reserved-code rules.
        var empty = Assert.Single(Host.Validate(LeaveType(d => d.LeaveCode = "")));
        Assert.Equal(("LeaveCode", "LeaveSvc:00120", "Leave code is required."), (empty.Property, empty.ErrorCode, empty.Message));
        // A six-character code fails with LeaveSvc:00100 alone.
        Assert.Equal(["LeaveSvc:00100"], Host.Codes(LeaveType(d => d.LeaveCode = "ABCDEF")));
        // The lowercase two-letter code "sl" is refused only with the reserved-code error
        // ERR_LT_00026, the same code the defaults test expects for every system code.
        Assert.Equal(["LeaveSvc:ERR_LT_00026"], Host.Codes(LeaveType(d => d.LeaveCode = "sl")));
        // Removing the "en" entry while keeping "ar" gives a single error on LeaveTypeName.
        var noEnglish = Assert.Single(Host.Validate(LeaveType(d => d.LeaveTypeName = new() { { "ar", "إجازة دراسية" } })));
        Assert.Equal(("LeaveTypeName", "English leave type name is required."), (noEnglish.Property, noEnglish.Message));
        // A start of 2026-01-01 against the baseline end of 2025-12-31 puts the ordering error on
        // the nested path Validity.StartDate.
        var reversed = Assert.Single(Host.Validate(LeaveType(d => d.Validity.StartDate = new DateTime(2026, 1, 1))));
        Assert.Equal(("Validity.StartDate", "LeaveSvc:ERR_LT_00025", "Start date cannot be later than the end date."), (reversed.Property, reversed.ErrorCode, reversed.Message));
        // No custom code is set for the colour pattern, so FluentValidation reports its default
        // code, the validator name.
        Assert.Equal(["RegularExpressionValidator"], Host.Codes(LeaveType(d => d.LeaveColor = "blue")));
    }

    [Fact]
    public void Leave_type_rules_refuse_reserved_names_bad_enums_missing_dates_and_country()
    {
        // Names trigger the same reserved error as codes do, in English as well as in Arabic.
        Assert.Equal(["LeaveSvc:ERR_LT_00026"], Host.Codes(LeaveType(d => d.LeaveTypeName["en"] = "Extra annual leave")));
        Assert.Equal(["LeaveSvc:ERR_LT_00026"], Host.Codes(LeaveType(d => d.LeaveTypeName["ar"] = "غياب طويل")));
        // An Undefined pay type and an out-of-range unit (7) each produce their own
        // PredicateValidator error, so both rules run independently.
        Assert.Equal(["PredicateValidator", "PredicateValidator"], Host.Codes(LeaveType(d => { d.PayType = LeavePayType.Undefined; d.UnitOfLeave = (LeaveUnit)7; })));
        Assert.Empty(Host.Codes(LeaveType(d => d.PayType = LeavePayType.Terminal)));
        // A null Validity, a start on 1999-12-31 and a country-specific type with no country code
        // all report the same ERR_LT_00024.
        Assert.Equal(["LeaveSvc:ERR_LT_00024"], Host.Codes(LeaveType(d => d.Validity = null!)));
        Assert.Equal(["LeaveSvc:ERR_LT_00024"], Host.Codes(LeaveType(d => d.Validity.StartDate = new DateTime(1999, 12, 31))));
        Assert.Equal(["LeaveSvc:ERR_LT_00024"], Host.Codes(LeaveType(d => d.IsCountrySpecific = true)));
        // Setting CountryCodeISO2 satisfies the country-specific rule.
        Assert.Empty(Host.Codes(LeaveType(d => { d.IsCountrySpecific = true; d.CountryCodeISO2 = "SA"; })));
    }

    [Fact]
    public void Updating_a_leave_type_checks_dates_pay_type_unit_and_country()
    {
        // The base update DTO uses Shared pay, Hour unit and an end of 9999-12-31, and it passes
        // at the next assertion, so an end date that far away is accepted on update.
        UpdateLeaveTypeDto Update(Action<UpdateLeaveTypeDto> change)
        {
            var dto = new UpdateLeaveTypeDto
            {
                PayType = LeavePayType.Shared,
                UnitOfLeave = LeaveUnit.Hour,
                Validity = new DateValidityDto { StartDate = new DateTime(2025, 1, 1), EndDate = new DateTime(9999, 12, 31) },
            };
            change(dto);
            return dto;
        }
        Assert.Empty(Host.Validate(Update(_ => { })));
        // An end of 2024-01-01 before the start of 2025-01-01 gives only the ordering code.
        Assert.Equal(["LeaveSvc:ERR_LT_00025"], Host.Codes(Update(d => d.Validity.EndDate = new DateTime(2024, 1, 1))));
        // A start of DateTime.MinValue is reported twice with ERR_LT_00024, by two separate
        // checks.
        Assert.Equal(["LeaveSvc:ERR_LT_00024", "LeaveSvc:ERR_LT_00024"], Host.Codes(Update(d => d.Validity.StartDate = DateTime.MinValue)));
        Assert.Equal(["PredicateValidator", "PredicateValidator"], Host.Codes(Update(d => { d.PayType = LeavePayType.Undefined; d.UnitOfLeave = LeaveUnit.Undefined; })));
        Assert.Equal(["LeaveSvc:ERR_LT_00024"], Host.Codes(Update(d => d.IsCountrySpecific = true)));
    }

    [Fact]
    public void Validity_and_timing_periods_are_checked()
    {
        // An EndDate of DateTime.MinValue passes even though it is earlier than the start, so the
        // ordering rule does not fire for it.
        Assert.Empty(Host.Validate(new DateValidityDto { StartDate = new DateTime(2025, 1, 1), EndDate = DateTime.MinValue }));
        // The 1999 start and the 2101 end each fail the date-range code once.
        Assert.Equal(["LeaveSvc:ERR_LT_00024", "LeaveSvc:ERR_LT_00024"], Host.Codes(new DateValidityDto { StartDate = new DateTime(1999, 1, 1), EndDate = new DateTime(2101, 1, 1) }));
        Assert.Equal(["LeaveSvc:ERR_LT_00025"], Host.Codes(new DateValidityDto { StartDate = new DateTime(2025, 2, 1), EndDate = new DateTime(2025, 1, 1) }));
        // TimingDuoDto needs the end strictly after the start: equal dates fail with
        // LessThanValidator, and one day later passes.
        Assert.Equal(["LessThanValidator"], Host.Codes(new TimingDuoDto { StartDate = new DateTime(2025, 1, 1), EndDate = new DateTime(2025, 1, 1) }));
        Assert.Empty(Host.Validate(new TimingDuoDto { StartDate = new DateTime(2025, 1, 1), EndDate = new DateTime(2025, 1, 2) }));
    }

    [Fact]
    public void Fixed_and_grant_leave_types_check_code_colour_name_and_validity()
    {
        // This validity reuses the MinValue end that is accepted on its own.
        var validity = new DateValidityDto { StartDate = new DateTime(2025, 1, 1), EndDate = DateTime.MinValue };
        // The three-digit colour "#FFF" passes here.
        var fixedType = new CreateFixedLeaveTypeDto { LeaveTypeName = new() { { "en", "Study" } }, LeaveCode = "STD", LeaveColor = "#FFF", Validity = validity };
        Assert.Empty(Host.Validate(fixedType));
        var grantType = new CreateGrantLeaveTypeDto
        {
            LeaveTypeName = new() { { "en", " " } },
            LeaveCode = "TOOLONG",
            LeaveColor = "#12",
            Validity = new DateValidityDto { StartDate = new DateTime(2025, 2, 1), EndDate = new DateTime(2025, 1, 1) },
        };
        // Four fields are broken, and the codes arrive in this order: the seven-character code,
        // the "#12" colour, the reversed dates, then the whitespace-only English name.
        Assert.Equal(["LeaveSvc:00100", "RegularExpressionValidator", "LeaveSvc:ERR_LT_00025", "PredicateValidator"], Host.Codes(grantType));
        // Leaving out both code and colour gives a single NotEmptyValidator error, so only one of
        // them is required on this DTO.
        Assert.Equal(["NotEmptyValidator"], Host.Codes(new CreateFixedLeaveTypeDto { LeaveTypeName = new() { { "en", "Study" } }, Validity = validity }));
    }

    [Fact]
    public void Company_listing_applicable_and_name_inputs_are_checked()
    {
        // A default CreateCompanyLeaveTypeDto fails once, and setting CompanyId on the next line
        // clears it.
        Assert.Equal(["NotEmptyValidator"], Host.Codes(new CreateCompanyLeaveTypeDto()));
        Assert.Empty(Host.Validate(new CreateCompanyLeaveTypeDto { CompanyId = Guid.NewGuid() }));
        Assert.Equal(["NotEmptyValidator"], Host.Codes(new GetListLeaveTypeDto()));
        // The undefined values (GenderEnum)9 and (CountryEnum)1 each fail the enum check, while
        // Female passes.
        Assert.Equal(["EnumValidator", "EnumValidator"], Host.Codes(new CreateApplicableDto { Genders = [GenderEnum.Female, (GenderEnum)9], Nationalities = [(CountryEnum)1] }));
        Assert.Empty(Host.Validate(new CreateApplicableDto { MaritalStatus = [MaritalStatusEnum.Married], Religions = [ReligionEnum.Islam], Nationalities = [CountryEnum.SA] }));

        // Assert.All passes on an empty sequence, so the NotEmpty check on the next line is needed
        // to show that an empty Name fails at all.
        Assert.All(Host.Codes(new NameProperty { Name = "" }), c => Assert.Equal("000", c));
        Assert.NotEmpty(Host.Codes(new NameProperty { Name = "" }));
        Assert.Equal(["MaximumLengthValidator"], Host.Codes(new NameProperty { Name = new string('a', 129) }));
        // Every registered validator for a name dictionary must report exactly one "000" error,
        // for the "ar" entry whose Name is unset. The NotEmpty check below guards against no
        // validator being registered.
        var names = Host.Services.GetServices<IValidator<IDictionary<string, NameProperty>>>();
        Assert.All(names, v => Assert.Equal(["000"], v.Validate(new Dictionary<string, NameProperty> { { "en", new() { Name = "Annual" } }, { "ar", new() } }).Errors.Select(e => e.ErrorCode)));
        Assert.NotEmpty(names);
    }

    [Fact]
    public void Absent_and_comp_off_requests_are_checked_by_their_annotations()
    {
        // These DTOs are checked by data annotations, which report the attribute name as the code.
        // The codes are sorted first, so their order is not part of the assertion.
        Assert.Equal(["MaxLength", "RegularExpression", "RegularExpression"], Host.Codes(new UpdateAbsentBasicDetailsRequestDto { LeaveCode = "ABSENT-DAY1", LeaveColor = "#FFF" }).Order());
        Assert.Empty(Host.Validate(new UpdateAbsentBasicDetailsRequestDto { LeaveCode = "ABS1", LeaveColor = "#00FF00" }));
        Assert.Equal(["RegularExpression"], Host.Codes(new UpdateCompOffBasicDetailsRequestDto { LeaveColor = "red" }));
        // In this sandwich policy, the weekend CountDayAs 3 and PolicyRule 0 and the holiday
        // CountedAfter -1 break the Range attributes. The holiday CountDayAs 1 and PolicyRule 1
        // pass.
        var sandwich = new AbsentSandwichPolicyDto { WeekendRule = new() { CountDayAs = 3, PolicyRule = 0 }, HolidayRule = new() { CountDayAs = 1, PolicyRule = 1, CountedAfter = -1 } };
        // Each annotation error carries its full nested property path, such as
        // Sandwich.WeekendRule.CountDayAs.
        Assert.Equal(["Sandwich.WeekendRule.CountDayAs Range", "Sandwich.WeekendRule.PolicyRule Range", "Sandwich.HolidayRule.CountedAfter Range"],
            Host.Validate(new UpdateAbsentRestrictionsRequestDto { Sandwich = sandwich }).Select(e => $"{e.Property} {e.ErrorCode}"));
    }

    [Fact]
    public void The_four_system_default_leave_types_are_complete_and_their_codes_and_names_are_reserved()
    {
        // Each default DTO is paired with its registry entry, so the loop can compare the names,
        // pay type and entitlement on both sides.
        var defaults = new[]
        {
            (LeaveTypeDefaultData.GetAbsentLeaveType(), SystemLeaveRegistry.Absent),
            (LeaveTypeDefaultData.GetCompOffLeaveType(), SystemLeaveRegistry.CompensatoryOff),
            (LeaveTypeDefaultData.GetSickLeaveType(), SystemLeaveRegistry.SickLeave),
            (LeaveTypeDefaultData.GetAnnualLeaveType(), SystemLeaveRegistry.AnnualLeaveKsa),
        };
        // The four default leave codes must all differ.
        Assert.Equal(4, defaults.Select(d => d.Item1.LeaveCode).Distinct().Count());
        foreach (var (dto, def) in defaults)
        {
            Assert.Equal(def.NameEn, dto.LeaveTypeName["en"]);
            Assert.False(string.IsNullOrWhiteSpace(dto.LeaveTypeName["ar"]));
            Assert.Equal($"{def.NameEn} (system-generated)", dto.Description["en"]);
            Assert.InRange(dto.LeaveCode.Length, 1, 5);
            Assert.NotEqual(LeavePayType.Undefined, dto.Type);
            Assert.Equal((def.PayType, def.EntitlementType, LeaveUnit.Day), (dto.Type, dto.LeaveEntitlementType, dto.UnitOfLeave));
            Assert.Matches("^#(?:[0-9a-fA-F]{3}){1,2}$", dto.LeaveColor);
            Assert.False(string.IsNullOrEmpty(dto.LeaveIcon));
            Assert.Equal(DateTime.MaxValue, dto.Validity.EndDate);
            Assert.True(dto.Applicables.IsApplicableForAll);
            Assert.True(dto.Restrictions.LeaveDurationsAllowed!.IsFullDayAllowed);
            // Every default is system-owned, customizable and not deletable, and it starts
            // inactive.
            Assert.True(dto.IsSystemDefault && dto.IsCustomizable && !dto.IsDeleteAllowed && !dto.IsActive);
            Assert.Equal(def.CountryCode != null, dto.IsCountrySpecific);

            // Feeding each default's code or its full name dictionary into the baseline create DTO
            // must trigger the reserved error, which keeps the registry and the validator in step.
            Assert.Contains("LeaveSvc:ERR_LT_00026", Host.Codes(LeaveType(d => d.LeaveCode = dto.LeaveCode)));
            Assert.Contains("LeaveSvc:ERR_LT_00026", Host.Codes(LeaveType(d => d.LeaveTypeName = dto.LeaveTypeName)));
        }
        var annual = LeaveTypeDefaultData.GetAnnualLeaveType();
        Assert.Equal(("SA", LeaveEntitlementTypeEnum.ExperienceBased, (bool?)true, (bool?)true), (annual.CountryCode, annual.LeaveEntitlementType, annual.IsEncashmentAllowed, annual.IsTrackUseByAccrualPeriod));
        // defaults[0] is the absent type, which is unpaid with encashment off. defaults[1],
        // compensatory off, allows hourly leave.
        Assert.Equal((LeavePayType.Unpaid, (bool?)false), (defaults[0].Item1.Type, defaults[0].Item1.IsEncashmentAllowed));
        Assert.True(defaults[1].Item1.Restrictions.LeaveDurationsAllowed!.IsHourlyAllowed);
    }
}
