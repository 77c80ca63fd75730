/*
 * Validates a submitted encashment application with the same rules as a recorded one: a set,
 * non-future date, days applied above 0 and at most 100, and a unit of day or hour. Message text
 * is resolved when the validator is constructed.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.LeavePaymentApplications
{
    public class SubmitLeaveEncashmentApplicationDtoValidator : AbstractValidator<SubmitLeaveEncashmentApplicationDto>
    {
        public SubmitLeaveEncashmentApplicationDtoValidator(
            IStringLocalizer<LeaveSvcResource> localizer)
        {
            // The comparison uses only the date part of the server's local time, so any time today
            // passes. Under the default cascade mode, default(DateTime) fails the first check and
            // passes the second.
            RuleFor(x => x.ApplicationDate)
                .Must(date => date != default(DateTime))
                .WithMessage(localizer["LeaveSvc:00219"])
                .WithErrorCode("LeaveSvc:00219")
                .Must(date => date.Date <= DateTime.Now.Date)
                .WithMessage(localizer["LeaveSvc:Validation:ApplicationDateFuture"])
                .WithErrorCode("LeaveSvc:Validation:ApplicationDateFuture");

            // For example, 0.5 and 100 pass, 0 fails the first check, and 100.01 fails the second.
            RuleFor(x => x.NoOfDaysApplied)
                .GreaterThan(0)
                .WithMessage(localizer["LeaveSvc:Validation:PositiveNumber", localizer["NoOfDaysApplied"]])
                .WithErrorCode("LeaveSvc:Validation:PositiveNumber")
                .LessThanOrEqualTo(100.00m)
                .WithMessage(localizer["LeaveSvc:Validation:NoOfDaysApplied"])
                .WithErrorCode("LeaveSvc:Validation:NoOfDaysApplied");

            RuleFor(x => x.UnitOfLeave)
                .NotEqual(LeaveUnit.Undefined)
                .WithMessage(localizer["LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours"])
                .WithErrorCode("LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours")
                .Must(unit => unit == LeaveUnit.Day || unit == LeaveUnit.Hour)
                .WithMessage(localizer["LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours"])
                .WithErrorCode("LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours");
        }
    }
}
