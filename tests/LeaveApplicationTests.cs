/*
 * Checks the host's validation of leave applications: general, annual with its KSA visa, ticket
 * and advance-pay parts, and grant, plus update and leave-resumption reinitiation. It also checks
 * how a leave type's restrictions are mapped onto an application. The builders Leave, Annual and
 * Grant return a DTO that is expected to pass, after applying an optional callback. Most
 * assertions compare the ordered list of error codes through the local Codes helper.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;
using ZENVELIX.LeaveSvc.Common.Restrictions;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using ZENVELIX.LeaveSvc.EmployeeLeaveApplications;
using ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.LeaveTypes;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.Tests;

public class LeaveApplicationTests
{
    /// <summary>
    /// Ten days after today's UTC date, so every built leave period lies in the future relative to
    /// ApplicationDate.
    /// </summary>
    private static readonly DateTime Start = DateTime.UtcNow.Date.AddDays(10);

    /// <summary>The error codes the host gives, each with its English text.</summary>
    private static List<string> Codes(object input)
    {
        var errors = Host.Validate(input);
        // A message still holding a "LeaveSvc:" key means the code was not resolved to text, so
        // this checks that every error is localized.
        Assert.All(errors, e => Assert.DoesNotContain("LeaveSvc:", e.Message));
        return errors.Select(e => e.ErrorCode).ToList();
    }

    /// <summary>
    /// A two-day period from Start to Start + 1 with DurationApplied 2 and two day entries;
    /// RejoiningDate is Start + 2, one day after EndDate, because rejoining on EndDate fails.
    /// </summary>
    private static CreateEmployeeLeaveApplicationDto Leave(Action<CreateEmployeeLeaveApplicationDto>? change = null)
    {
        var dto = new CreateEmployeeLeaveApplicationDto
        {
            LeavePeriod = new DateValidityDto { StartDate = Start, EndDate = Start.AddDays(1) },
            DurationApplied = 2,
            Reason = "Family visit",
            ApplicationDetailsForDays = [new(), new()],
            ApplicationDate = DateTime.UtcNow,
            RejoiningDate = Start.AddDays(2)
        };
        // The callback runs after the valid defaults are set, so each case varies only what it
        // touches.
        change?.Invoke(dto);
        return dto;
    }

    /// <summary>
    /// Fills the one-way, round-trip and multi-city parts, so whichever TripType is chosen already
    /// has its details; cases then null out single parts.
    /// </summary>
    private static CreateTravelTicketConfigDto Ticket(TripTypeEnum type) => new()
    {
        TripType = type, OneWayTrip = new(), RoundTrip = new(), MultiCityTrip = [new()]
    };

    /// <summary>
    /// A 21-day period, one day-unit detail, and an advance-pay window equal to the period. All
    /// three KSA requests are set with dependents, so the visa, ticket and advance-pay rules all
    /// apply.
    /// </summary>
    private static CreateEmployeeAnnualLeaveApplicationDto Annual(Action<CreateEmployeeAnnualLeaveApplicationDto>? change = null)
    {
        var dto = new CreateEmployeeAnnualLeaveApplicationDto
        {
            LeavePeriod = new DateValidity { StartDate = Start, EndDate = Start.AddDays(20) },
            LeaveDetails = new CreateLeaveDetailsDto { unitOfLeave = LeaveUnit.Day, DayLeaveDetails = [new() { Date = Start }] },
            ApplicationDate = DateTime.UtcNow,
            AdvancePay = new TimingDuoDto { StartDate = Start, EndDate = Start.AddDays(20) },
            AnnualVacationDetailsKSA = new AnnualVacationKSADetailsObj { IsVisaRequested = true, IsAirTicketRequested = true, IsAdvancePayRequested = true },
            VisaRequest = new CreateVisaRequestDto { RequestFor = TravelApplicationRequestForEnum.EmployeeAndDependents, DependentInformations = [new()] },
            TicketRequest = new CreateTicketRequestDto
            {
                RequestFor = TravelApplicationRequestForEnum.EmployeeAndDependents,
                EmployeeTicket = Ticket(TripTypeEnum.RoundTrip),
                DependentInformations = [new() { TicketDetails = Ticket(TripTypeEnum.MultiCity) }]
            }
        };
        change?.Invoke(dto);
        return dto;
    }

    /// <summary>
    /// A single-day period with an hourly detail, so the hour-unit branch is what passes here.
    /// </summary>
    private static CreateEmployeeGrantLeaveApplicationDto Grant(Action<CreateEmployeeGrantLeaveApplicationDto>? change = null)
    {
        var dto = new CreateEmployeeGrantLeaveApplicationDto
        {
            LeavePeriod = new DateValidity { StartDate = Start, EndDate = Start },
            LeaveDetails = new CreateLeaveDetailsDto { unitOfLeave = LeaveUnit.Hour, HourlyLeaveDetails = new() { Date = Start } },
            ApplicationDate = DateTime.UtcNow
        };
        change?.Invoke(dto);
        return dto;
    }

    [Fact]
    public void A_valid_application_of_each_kind_passes()
    {
        Assert.Empty(Codes(Leave()));
        // Hour details alone pass, and a 500-character reason is still accepted.
        Assert.Empty(Codes(Leave(x => { x.ApplicationDetailsForDays = null!; x.ApplicationDetailsForHours = [new()]; x.Reason = new string('r', 500); })));
        Assert.Empty(Codes(Annual()));
        // With the KSA details removed, the visa, ticket and advance-pay parts are no longer
        // required.
        Assert.Empty(Codes(Annual(x => { x.AnnualVacationDetailsKSA = null!; x.VisaRequest = null!; x.TicketRequest = null!; x.AdvancePay = null!; })));
        Assert.Empty(Codes(Grant()));
        // Annual() is called twice, so the visa and ticket requests come from two separate DTOs.
        Assert.Empty(Codes(new UpdateEmployeeLeaveApplicationDto { VisaRequest = Annual().VisaRequest, TicketRequest = Annual().TicketRequest }));
        // 250-character remarks are the longest accepted; 251 fails further down.
        Assert.Empty(Codes(new LeaveResumptionReinitiateDto { RejoinedOn = Start, Remarks = new string('r', 250) }));
    }

    [Fact]
    public void Applying_for_leave_fails_on_its_period_duration_reason_details_and_dates()
    {
        Assert.Equal(["LeaveSvc:00201"], Codes(Leave(x => x.LeavePeriod = null!)));
        Assert.Equal(["LeaveSvc:00204"], Codes(Leave(x => x.LeavePeriod.EndDate = Start.AddDays(-1))));
        Assert.Equal(["LeaveSvc:00205"], Codes(Leave(x => x.DurationApplied = 0)));
        Assert.Equal(["LeaveSvc:00206"], Codes(Leave(x => x.Reason = null)));
        Assert.Equal(["LeaveSvc:00207"], Codes(Leave(x => x.Reason = new string('r', 501))));
        // 00107 fires when both day and hour details are given, and also when neither list has
        // entries.
        Assert.Equal(["LeaveSvc:00107"], Codes(Leave(x => x.ApplicationDetailsForHours = [new()])));
        Assert.Equal(["LeaveSvc:00107"], Codes(Leave(x => x.ApplicationDetailsForDays = null!)));
        // An empty list counts as absent for 00107 and adds its own code after it: 00208 for days,
        // 00209 for hours.
        Assert.Equal(["LeaveSvc:00107", "LeaveSvc:00208"], Codes(Leave(x => x.ApplicationDetailsForDays = [])));
        Assert.Equal(["LeaveSvc:00107", "LeaveSvc:00209"], Codes(Leave(x => { x.ApplicationDetailsForDays = null!; x.ApplicationDetailsForHours = []; })));
        Assert.Equal(["LeaveSvc:00212"], Codes(Leave(x => x.ApplicationDate = DateTime.UtcNow.AddDays(2))));
        // Rejoining on EndDate fails, so the rejoining date must fall after the leave ends.
        Assert.Equal(["LeaveSvc:00213"], Codes(Leave(x => x.RejoiningDate = x.LeavePeriod.EndDate)));
    }

    [Fact]
    public void Annual_and_grant_applications_fail_on_their_period_details_and_date()
    {
        // Runs the same cases against annual and grant applications. Each delegate takes a period
        // change, a details change and a flag that clears the date. The annual one drops the KSA
        // details so only period, detail and date rules can fire. Clearing the date means null for
        // the annual's nullable date and DateTime.MinValue for the grant's; both give 00219.
        foreach (var codes in new Func<Action<DateValidity?>, Action<CreateLeaveDetailsDto?>, bool, List<string>>[]
        {
            (period, details, noDate) => Codes(Annual(x => { x.AnnualVacationDetailsKSA = null!; period(x.LeavePeriod); details(x.LeaveDetails); if (noDate) x.ApplicationDate = null; })),
            (period, details, noDate) => Codes(Grant(x => { period(x.LeavePeriod); details(x.LeaveDetails); if (noDate) x.ApplicationDate = DateTime.MinValue; }))
        })
        {
            Assert.Equal(["LeaveSvc:00204"], codes(p => p!.EndDate = Start.AddDays(-1), _ => { }, false));
            // A default EndDate gives 00203 rather than the ordering code 00204.
            Assert.Equal(["LeaveSvc:00203"], codes(p => p!.EndDate = default, _ => { }, false));
            Assert.Equal(["LeaveSvc:00217"], codes(_ => { }, d => d!.unitOfLeave = LeaveUnit.Undefined, false));
            // A day unit with an empty day list and an hour unit with no hourly detail each give
            // their own code.
            Assert.Equal(["LeaveSvc:00215"], codes(_ => { }, d => { d!.unitOfLeave = LeaveUnit.Day; d.DayLeaveDetails = []; }, false));
            Assert.Equal(["LeaveSvc:00216"], codes(_ => { }, d => { d!.unitOfLeave = LeaveUnit.Hour; d.HourlyLeaveDetails = null; }, false));
            Assert.Equal(["LeaveSvc:00219"], codes(_ => { }, _ => { }, true));
        }
        // A null period and null details give just 00201 and 00214, with nothing from nested
        // checks. The grant case applies Distinct before comparing.
        Assert.Equal(["LeaveSvc:00201", "LeaveSvc:00214"], Codes(Annual(x => { x.LeavePeriod = null!; x.LeaveDetails = null!; x.AdvancePay = null!; x.AnnualVacationDetailsKSA = null!; })));
        Assert.Equal(["LeaveSvc:00201", "LeaveSvc:00214"], Codes(Grant(x => { x.LeavePeriod = null!; x.LeaveDetails = null!; })).Distinct());
    }

    [Fact]
    public void Annual_vacation_requests_fail_without_their_visa_ticket_or_advance_pay()
    {
        Assert.Equal(["LeaveSvc:ERR_ELA_100010"], Codes(Annual(x => x.VisaRequest = null!)));
        Assert.Equal(["LeaveSvc:ERR_ELA_100011"], Codes(Annual(x => x.TicketRequest = null!)));
        Assert.Equal(["LeaveSvc:00218"], Codes(Annual(x => x.AdvancePay = null!)));
        // The advance-pay start fails when it is after the leave start, before the first day of
        // Start's month, or a year earlier.
        Assert.Equal(["LeaveSvc:ERR_ELA_100007"], Codes(Annual(x => x.AdvancePay.StartDate = Start.AddDays(1))));
        Assert.Equal(["LeaveSvc:ERR_ELA_100007"], Codes(Annual(x => x.AdvancePay.StartDate = new DateTime(Start.Year, Start.Month, 1).AddDays(-1))));
        Assert.Equal(["LeaveSvc:ERR_ELA_100007"], Codes(Annual(x => x.AdvancePay.StartDate = Start.AddYears(-1))));
        // The advance-pay end fails when it is past the leave end or before the leave start.
        Assert.Equal(["LeaveSvc:ERR_ELA_100008"], Codes(Annual(x => x.AdvancePay.EndDate = Start.AddDays(21))));
        Assert.Equal(["LeaveSvc:ERR_ELA_100008"], Codes(Annual(x => x.AdvancePay.EndDate = Start.AddDays(-1))));
        // Null dependents must include this message among the results, while an empty list must
        // produce exactly this one message.
        Assert.Contains("Dependent information is required when the visa request is not only for the employee.", Host.Messages(Annual(x => x.VisaRequest.DependentInformations = null!)));
        Assert.Equal(["Dependent information is required when the visa request is not only for the employee."], Host.Messages(Annual(x => x.VisaRequest.DependentInformations = [])));
        // With OnlyEmployee, missing dependents pass.
        Assert.Empty(Codes(Annual(x => { x.VisaRequest.RequestFor = TravelApplicationRequestForEnum.OnlyEmployee; x.VisaRequest.DependentInformations = null!; })));
    }

    [Fact]
    public void Ticket_requests_fail_without_dependents_or_the_details_of_their_trip_type_on_create_and_update()
    {
        const string dependents = "Dependent information is required when the ticket request is not only for the employee.";
        const string roundTrip = "Round trip details are required for a round trip.";
        // Runs each case twice: once on creation inside Annual, and once on update with the
        // annual's ticket request placed in an UpdateEmployeeLeaveApplicationDto. Both paths must
        // give the same messages.
        foreach (var messages in new Func<Action<CreateTicketRequestDto>, List<string>>[]
        {
            change => Host.Messages(Annual(x => change(x.TicketRequest))),
            change => Host.Messages(new UpdateEmployeeLeaveApplicationDto { TicketRequest = Annual(x => change(x.TicketRequest)).TicketRequest })
        })
        {
            // Null dependents give the message twice, and an empty list gives it once.
            Assert.Equal([dependents, dependents], messages(t => t.DependentInformations = null));
            Assert.Equal([dependents], messages(t => t.DependentInformations = []));
            Assert.Equal([roundTrip, roundTrip], messages(t => t.EmployeeTicket!.RoundTrip = null));
            // Switching to OneWay makes a null RoundTrip acceptable, so only the chosen trip
            // type's details are required.
            Assert.Empty(messages(t => { t.EmployeeTicket!.TripType = TripTypeEnum.OneWay; t.EmployeeTicket.RoundTrip = null; }));
            Assert.Equal(["One-way trip details are required for a one-way trip."], messages(t => { t.EmployeeTicket!.TripType = TripTypeEnum.OneWay; t.EmployeeTicket.OneWayTrip = null; }).Distinct());
            // Dependents' tickets are checked too, and an empty multi-city list counts as missing.
            Assert.Equal(["Multi-city trip details are required for a multi-city trip."], messages(t => t.DependentInformations!.Single().TicketDetails.MultiCityTrip = []));
            Assert.Empty(messages(t => { t.RequestFor = TravelApplicationRequestForEnum.OnlyEmployee; t.DependentInformations = null; t.EmployeeTicket!.MultiCityTrip = null; }));
        }
    }

    [Fact]
    public void Leave_resumption_reinitiation_needs_a_rejoining_date_and_short_remarks()
    {
        // A missing RejoinedOn and an explicit default value give the same code.
        Assert.Equal(["LeaveSvc:ERR_ELA_LR_400001"], Codes(new LeaveResumptionReinitiateDto()));
        Assert.Equal(["LeaveSvc:ERR_ELA_LR_400001"], Codes(new LeaveResumptionReinitiateDto { RejoinedOn = default(DateTime) }));
        Assert.Equal(["LeaveSvc:ERR_ELA_LR_400003"], Codes(new LeaveResumptionReinitiateDto { RejoinedOn = Start, Remarks = new string('r', 251) }));
    }

    [Fact]
    public void A_leave_types_restrictions_are_mapped_onto_an_application()
    {
        // Every property gets a non-default value so the reflection check below can tell a copied
        // value from an unset one. PastDateRule allows 3 days back, and FutureDateRules allows 30
        // days ahead with a 2-day lead time.
        var restriction = new RestrictionDto
        {
            Id = Guid.NewGuid(),
            CountDayAs = CalendarDayTypeEnum.All,
            Sandwich = new SandwichPolicy(),
            ExceedLeaveBalanceOption = new ExceedLeaveBalance(),
            LeaveDurationsAllowed = new LeaveDurationsAllowed(),
            AnnualVacationRuleKSA = new AdvancePayRequestKSA(),
            PastDateRule = new DurationsLimit { IsAllowed = true, Limit = 3 },
            FutureDateRules = new GrantFutureDates { IsAllowed = true, Limit = 30, LeadTimeRequired = 2 },
            MinimumLeavePerApplication = new DurationsLimit(),
            MaximumLeavePerApplication = new DurationsLimit(),
            MinimumGapBetweenTwoApplication = new DurationsLimit(),
            MaximumApplicationAllowed = new MaximumApplicationAllowed(),
            IsRejoiningConfirmationRequired = true,
            UploadFileIfLeaveExceeds = new DurationsLimit()
        };
        var application = new EmployeeLeaveApplicationRestrictionsDto();
        application.MapFromRestrictions(restriction);

        Assert.Equal(restriction.Id, application.RestrictionId);
        // Every RestrictionDto property other than Id must be set and must be copied to the
        // same-named property on the application. A property with no counterpart makes GetProperty
        // return null, and the loop throws.
        foreach (var property in typeof(RestrictionDto).GetProperties().Where(p => p.Name != nameof(RestrictionDto.Id)))
        {
            Assert.NotEqual(property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null, property.GetValue(restriction));
            Assert.Equal(property.GetValue(restriction), typeof(EmployeeLeaveApplicationRestrictionsDto).GetProperty(property.Name)!.GetValue(application));
        }
        var range = application.AllowedDateRange;
        // Worked range with today as the reference date: the past limit is today − 3, the future
        // lower bound is today + 2 from the lead time, and the upper bound is today + 30. These
        // use local DateTime.Today.
        Assert.Equal((DateTime.Today.AddDays(-3), DateTime.Today.AddDays(2), DateTime.Today.AddDays(30)),
            (range.PastDateLimit, range.FutureDateLimitLowerbound, range.FutureDateLimitUpperbound));

        restriction.PastDateRule = new DurationsLimit();
        restriction.FutureDateRules = new GrantFutureDates { LeadTimeRequired = 2 };
        application.MapFromRestrictions(restriction);
        range = application.AllowedDateRange;
        // With both rules not allowed, all three bounds collapse to today, and the 2-day lead time
        // is not applied.
        Assert.Equal((DateTime.Today, DateTime.Today, DateTime.Today), (range.PastDateLimit, range.FutureDateLimitLowerbound, range.FutureDateLimitUpperbound));

        var unmapped = new EmployeeLeaveApplicationRestrictionsDto();
        // Mapping from null leaves AllowedDateRange null instead of throwing.
        unmapped.MapFromRestrictions(null!);
        Assert.Null(unmapped.AllowedDateRange);
    }
}
