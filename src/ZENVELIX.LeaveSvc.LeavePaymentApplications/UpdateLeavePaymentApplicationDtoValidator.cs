/*
 * Validates an update to a leave payment application. The date must be present, not default and
 * not in the future; the days applied must be above 0 and at most 100; and the unit must be a
 * declared LeaveUnit that is day or hour.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.LeavePaymentApplications
{
    public class UpdateLeavePaymentApplicationDtoValidator : AbstractValidator<UpdateLeavePaymentApplicationDto>
    {
        public UpdateLeavePaymentApplicationDtoValidator(
            IStringLocalizer<LeaveSvcResource> localizer)
        {
            // Both Must checks also require HasValue. Under FluentValidation's default cascade
            // mode, a null date therefore fails NotNull and each Must, giving three errors, while
            // default(DateTime) passes the third check.
            RuleFor(x => x.ApplicationDate)
                .NotNull()
                .WithMessage(localizer["LeaveSvc:00219"])
                .WithErrorCode("LeaveSvc:00219")
                .Must(date => date.HasValue && date.Value != default)
                .WithMessage(localizer["LeaveSvc:Validation:ApplicationDateInvalid"])
                .WithErrorCode("LeaveSvc:Validation:ApplicationDateInvalid")
                .Must(date => date.HasValue && date.Value.Date <= DateTime.Now.Date)
                .WithMessage(localizer["LeaveSvc:Validation:ApplicationDateFuture"])
                .WithErrorCode("LeaveSvc:Validation:ApplicationDateFuture");

            RuleFor(x => x.NoOfDaysApplied)
                .GreaterThan(0)
                .WithMessage(localizer["LeaveSvc:Validation:PositiveNumber", localizer["NoOfDaysApplied"]])
                .WithErrorCode("LeaveSvc:Validation:PositiveNumber")
                .LessThanOrEqualTo(100.00m)
                .WithMessage(localizer["LeaveSvc:Validation:NoOfDaysApplied"])
                .WithErrorCode("LeaveSvc:Validation:NoOfDaysApplied");

            // IsInEnum rejects numbers outside the declared members; Undefined passes IsInEnum but
            // fails the Must.
            RuleFor(x => x.UnitOfLeave)
                .IsInEnum()
                .WithMessage(localizer["LeaveSvc:Validation:UnitOfLeave"])
                .WithErrorCode("LeaveSvc:Validation:UnitOfLeave")
                .Must(unit => unit == LeaveUnit.Day || unit == LeaveUnit.Hour)
                .WithMessage(localizer["LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours"])
                .WithErrorCode("LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours");
        }
    }
}
