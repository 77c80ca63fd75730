/*
 * Validates a request to create an annual leave application with FluentValidation. Each failure
 * carries a localized message and an error code built from the same key. Rules cover the leave
 * period, the leave details for the chosen unit and the application date, plus the optional KSA
 * visa, ticket and advance-pay parts. Nested visa and ticket objects are passed to their own
 * validators. Most rules on nested properties first check that the parent is not null, so a
 * missing parent reports only its own error.
 */
using System;
using FluentValidation;
using Microsoft.Extensions.Localization;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public class CreateEmployeeAnnualLeaveApplicationDtoValidator : AbstractValidator<CreateEmployeeAnnualLeaveApplicationDto>
    {
        public CreateEmployeeAnnualLeaveApplicationDtoValidator(IStringLocalizer<LeaveSvcResource> localizer)
        {
            RuleFor(x => x.LeavePeriod).NotNull().WithMessage(localizer["LeaveSvc:00201"]).WithErrorCode("LeaveSvc:00201");

            // DateTime.MinValue is the default of an unset DateTime, so it counts as missing and
            // reports the same code as a null value.
            RuleFor(x => x.LeavePeriod.StartDate)
            .NotNull().WithMessage(localizer["LeaveSvc:00202"]).WithErrorCode("LeaveSvc:00202")
            .Must(date => date != DateTime.MinValue).WithMessage(localizer["LeaveSvc:00202"]).WithErrorCode("LeaveSvc:00202")
            .When(x => x.LeavePeriod != null);

            RuleFor(x => x.LeavePeriod.EndDate)
            .NotNull().WithMessage(localizer["LeaveSvc:00203"]).WithErrorCode("LeaveSvc:00203")
            .Must(date => date != DateTime.MinValue).WithMessage(localizer["LeaveSvc:00203"]).WithErrorCode("LeaveSvc:00203")
            .When(x => x.LeavePeriod != null);

            // This rule is skipped while EndDate is unset, so a missing end date reports only
            // 00203. Equal start and end dates pass, which allows a one-day leave.
            RuleFor(x => x.LeavePeriod.EndDate)
            .Must((x, endDate) => x.LeavePeriod.StartDate <= endDate)
            .When(x => x.LeavePeriod != null && x.LeavePeriod.EndDate != DateTime.MinValue)
            .WithMessage(localizer["LeaveSvc:00204"]).WithErrorCode("LeaveSvc:00204");

            RuleFor(x => x.LeaveDetails).NotNull().WithMessage(localizer["LeaveSvc:00214"]).WithErrorCode("LeaveSvc:00214");
            // The unit must be chosen because the two rules below pick the required detail list
            // from it.
            RuleFor(x => x.LeaveDetails.unitOfLeave).NotEqual(LeaveUnit.Undefined).When(x => x.LeaveDetails != null).WithMessage(localizer["LeaveSvc:00217"]).WithErrorCode("LeaveSvc:00217");

            // Day leave needs a non-empty list, while hourly leave below only needs its details to
            // be non-null.
            RuleFor(x => x.LeaveDetails.DayLeaveDetails)
            .NotEmpty().When(x => x.LeaveDetails != null && x.LeaveDetails.unitOfLeave == LeaveUnit.Day).WithMessage(localizer["LeaveSvc:00215"]).WithErrorCode("LeaveSvc:00215");

            RuleFor(x => x.LeaveDetails.HourlyLeaveDetails).NotNull().When(x => x.LeaveDetails != null && x.LeaveDetails.unitOfLeave == LeaveUnit.Hour).WithMessage(localizer["LeaveSvc:00216"]).WithErrorCode("LeaveSvc:00216");

            RuleFor(x => x.ApplicationDate)
                .NotNull().WithMessage(localizer["LeaveSvc:00219"]).WithErrorCode("LeaveSvc:00219")
                .Must(date => date != DateTime.MinValue).WithMessage(localizer["LeaveSvc:00219"]).WithErrorCode("LeaveSvc:00219");

            // `?? false` treats a missing KSA section as no visa request.
            RuleFor(x => x.VisaRequest).NotNull().When(x => x.AnnualVacationDetailsKSA?.IsVisaRequested ?? false).WithMessage(localizer["LeaveSvc:ERR_ELA_100010"]).WithErrorCode("LeaveSvc:ERR_ELA_100010");
            // The nested validator runs whenever a visa request is present, even if the flag is
            // not set.
            RuleFor(x => x.VisaRequest).SetValidator(new CreateVisaRequestDtoValidator(localizer)).When(x => x.VisaRequest != null);

            RuleFor(x => x.TicketRequest).NotNull().When(x => x.AnnualVacationDetailsKSA?.IsAirTicketRequested ?? false).WithMessage(localizer["LeaveSvc:ERR_ELA_100011"]).WithErrorCode("LeaveSvc:ERR_ELA_100011");
            RuleFor(x => x.TicketRequest).SetValidator(new CreateTicketRequestDtoValidator(localizer)).When(x => x.TicketRequest != null);

            RuleFor(x => x.AdvancePay)
                .NotNull()
                .When(x => x.AnnualVacationDetailsKSA?.IsAdvancePayRequested ?? false)
                .WithMessage(localizer["LeaveSvc:00218"])
                .WithErrorCode("LeaveSvc:00218");

            // Both rules in this group read LeavePeriod dates, so the group needs the period and
            // the advance pay to be present and the flag to be set.
            When(x => (x.AnnualVacationDetailsKSA?.IsAdvancePayRequested ?? false) && x.AdvancePay != null && x.LeavePeriod != null, () =>
            {
                // Advance pay must start on or before the leave start and in the same month and
                // year. If leave starts 20 May, a start of 3 May passes, but 28 April fails even
                // though it is earlier.
                RuleFor(x => x.AdvancePay.StartDate)
                    .Must((dto, startDate) => startDate.Date <= dto.LeavePeriod.StartDate.Date &&
                                              startDate.Month == dto.LeavePeriod.StartDate.Month &&
                                              startDate.Year == dto.LeavePeriod.StartDate.Year)
                    .WithMessage(localizer["LeaveSvc:ERR_ELA_100007"])
                    .WithErrorCode("LeaveSvc:ERR_ELA_100007");

                // The end must fall inside the leave period, inclusive. Only the dates are
                // compared, so time of day is ignored.
                RuleFor(x => x.AdvancePay.EndDate)
                    .Must((dto, endDate) => endDate.Date >= dto.LeavePeriod.StartDate.Date
                                         && endDate.Date <= dto.LeavePeriod.EndDate.Date)
                    .WithMessage(localizer["LeaveSvc:ERR_ELA_100008"])
                    .WithErrorCode("LeaveSvc:ERR_ELA_100008");
            });
        }
    }
}
