/*
 * Checks the host's validation of leave-encashment applications across the record, submit, amend
 * and update DTOs, comparing the error codes held in the constants below. Application builds one
 * of the first three from a kind string, and any kind other than "record" or "submit" falls
 * through to amend. The update DTO has a nullable date and is tested on its own, because null and
 * default give different codes there.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.LeavePaymentApplications;

namespace ZENVELIX.LeaveSvc.Tests;

public class LeaveEncashmentTests
{
    private const string Required = "LeaveSvc:00219";
    private const string Invalid = "LeaveSvc:Validation:ApplicationDateInvalid";
    private const string Future = "LeaveSvc:Validation:ApplicationDateFuture";
    private const string Positive = "LeaveSvc:Validation:PositiveNumber";
    private const string AtMost100 = "LeaveSvc:Validation:NoOfDaysApplied";
    private const string NotAUnit = "LeaveSvc:Validation:UnitOfLeave";
    private const string DaysOrHours = "LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours";

    /// <summary>
    /// Local date, so "future" here means after the local day.
    /// </summary>
    private static readonly DateTime Today = DateTime.Now.Date;

    /// <summary>An application of the given kind (record, submit, amend) with a date that is not nullable.</summary>
    private static object Application(string kind, DateTime date, decimal days, LeaveUnit unit) => kind switch
    {
        "record" => new RecordLeaveEncashmentApplicationDto { ApplicationDate = date, NoOfDaysApplied = days, UnitOfLeave = unit, ApprovalRemarks = "ok" },
        "submit" => new SubmitLeaveEncashmentApplicationDto { ApplicationDate = date, NoOfDaysApplied = days, UnitOfLeave = unit },
        _ => new AmendLeavePaymentApplicationDto { ApplicationDate = date, NoOfDaysApplied = days, UnitOfLeave = unit },
    };

    private static List<string> Codes(object input)
    {
        var errors = Host.Validate(input);
        // A code equal to its message means the code was not turned into text.
        Assert.All(errors, e => Assert.NotEqual(e.ErrorCode, e.Message));
        return errors.Select(e => e.ErrorCode).ToList();
    }

    [Fact]
    public void A_valid_encashment_application_passes_when_recorded_submitted_amended_or_updated()
    {
        foreach (var kind in new[] { "record", "submit", "amend" })
        {
            Assert.Empty(Host.Validate(Application(kind, Today.AddDays(-3), 5, LeaveUnit.Day)));
            // 100 is accepted with the hour unit, and 0.5 is accepted on update, so fractional
            // values pass.
            Assert.Empty(Host.Validate(Application(kind, Today, 100, LeaveUnit.Hour)));
        }
        Assert.Empty(Host.Validate(new UpdateLeavePaymentApplicationDto { ApplicationDate = Today, NoOfDaysApplied = 0.5m, UnitOfLeave = LeaveUnit.Day }));
    }

    [Theory]
    [InlineData("record")]
    [InlineData("submit")]
    [InlineData("amend")]
    public void Recording_submitting_and_amending_reject_a_missing_or_future_date_a_bad_day_count_and_unit(string kind)
    {
        // On the non-nullable DTOs a default date gives only Required.
        Assert.Equal(new[] { Required }, Codes(Application(kind, default, 1, LeaveUnit.Day)));
        Assert.Equal(new[] { Future }, Codes(Application(kind, Today.AddDays(1), 1, LeaveUnit.Day)));
        Assert.Equal(new[] { Positive }, Codes(Application(kind, Today, 0, LeaveUnit.Day)));
        Assert.Equal(new[] { Positive }, Codes(Application(kind, Today, -2, LeaveUnit.Day)));
        // 100.01 fails, so the limit of 100 is inclusive and compared at decimal precision.
        Assert.Equal(new[] { AtMost100 }, Codes(Application(kind, Today, 100.01m, LeaveUnit.Day)));
        Assert.Equal(new[] { DaysOrHours }, Codes(Application(kind, Today, 1, (LeaveUnit)7)));
        // Undefined must yield DaysOrHours but may yield other codes too, while the cast value
        // yields DaysOrHours alone.
        Assert.Contains(DaysOrHours, Codes(Application(kind, Today, 1, LeaveUnit.Undefined)));

        var message = Host.Validate(Application(kind, Today, 0, LeaveUnit.Day)).Single().Message;
        Assert.Equal("Number of days applied must be greater than zero.", message);
    }

    [Fact]
    public void Updating_a_leave_payment_checks_the_date_days_and_unit()
    {
        UpdateLeavePaymentApplicationDto Update(DateTime? date, decimal days = 1, LeaveUnit unit = LeaveUnit.Day) =>
            new() { ApplicationDate = date, NoOfDaysApplied = days, UnitOfLeave = unit };

        // A null date gives Required, Invalid and Future in that order, while default gives only
        // Invalid, unlike the non-nullable DTOs.
        Assert.Equal(new[] { Required, Invalid, Future }, Codes(Update(null)));
        Assert.Equal(new[] { Invalid }, Codes(Update(default(DateTime))));
        Assert.Equal(new[] { Future }, Codes(Update(Today.AddDays(1))));
        Assert.Equal(new[] { Positive }, Codes(Update(Today, 0)));
        Assert.Equal(new[] { AtMost100 }, Codes(Update(Today, 101)));
        Assert.Equal(new[] { DaysOrHours }, Codes(Update(Today, unit: LeaveUnit.Undefined)));
        // A cast value of 9 gives NotAUnit before DaysOrHours, whereas Undefined gives only
        // DaysOrHours.
        Assert.Equal(new[] { NotAUnit, DaysOrHours }, Codes(Update(Today, unit: (LeaveUnit)9)));
    }
}
