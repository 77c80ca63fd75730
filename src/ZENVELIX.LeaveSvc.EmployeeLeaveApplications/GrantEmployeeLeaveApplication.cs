/*
 * Defines the request for granting an employee leave and the FluentValidation rules applied to it.
 * The validator checks the leave period, the leave details for the chosen unit and the application
 * date. Each failure carries a localized message whose resource key is also used as the error
 * code, so callers can match failures without parsing text.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class CreateEmployeeGrantLeaveApplicationDto
{

    public string? Reason { get; set; }
    public DateTime? ApplicationDate { get; set; }
    public DateValidity LeavePeriod { get; set; }    
    public DateTime? RejoiningDate { get; set; }
    public CreateLeaveDetailsDto LeaveDetails { get; set; }
    public ICollection<DocumentInfo> Documents { get; set; }
}

public class CreateEmployeeGrantLeaveApplicationDtoValidator : AbstractValidator<CreateEmployeeGrantLeaveApplicationDto>
{
    public CreateEmployeeGrantLeaveApplicationDtoValidator(IStringLocalizer<LeaveSvcResource> localizer)
    {
        RuleFor(x => x.LeavePeriod).NotNull().WithMessage(localizer["LeaveSvc:00201"]).WithErrorCode("LeaveSvc:00201");
        // The When conditions keep the nested date from being read while LeavePeriod is null, and
        // the Must step rejects DateTime.MinValue, the default an unset date takes.
        RuleFor(x => x.LeavePeriod.StartDate)
            .NotNull()
            .WithMessage(localizer["LeaveSvc:00202"])
            .WithErrorCode("LeaveSvc:00202")
            .When(x => x.LeavePeriod != null)
            .Must(date => date != DateTime.MinValue)
            .When(x => x.LeavePeriod != null)
            .WithMessage(localizer["LeaveSvc:00202"])
            .WithErrorCode("LeaveSvc:00202");


        RuleFor(x => x.LeavePeriod.EndDate)
            .NotNull()
            .WithMessage(localizer["LeaveSvc:00203"])
            .WithErrorCode("LeaveSvc:00203")
            .When(x => x.LeavePeriod != null)
            .Must(date => date != DateTime.MinValue)
            .When(x => x.LeavePeriod != null)
            .WithMessage(localizer["LeaveSvc:00203"])
            .WithErrorCode("LeaveSvc:00203");

        // Runs only once an end date is set, so a missing end date reports only code 00203; a
        // start equal to the end, a one-day period, passes.
        RuleFor(x => x.LeavePeriod.EndDate)
             .Must((x, endDate) =>
                x.LeavePeriod.StartDate <= endDate
             )
             .When(x => x.LeavePeriod != null && x.LeavePeriod.EndDate != DateTime.MinValue)
             .WithMessage(localizer["LeaveSvc:00204"])
             .WithErrorCode("LeaveSvc:00204");

        RuleFor(x => x.LeaveDetails).NotNull().WithMessage(localizer["LeaveSvc:00214"]).WithErrorCode("LeaveSvc:00214");
        RuleFor(x => x.LeaveDetails).NotNull().WithMessage(localizer["LeaveSvc:00214"]).WithErrorCode("LeaveSvc:00214");
        RuleFor(x => x.LeaveDetails.unitOfLeave)
           .NotEqual(LeaveUnit.Undefined)
           .When(x => x.LeaveDetails != null)
           .WithMessage(localizer["LeaveSvc:00217"]).WithErrorCode("LeaveSvc:00217");
        // Day leave needs at least one day entry, while hourly leave below only needs a non-null
        // details object, so an empty hourly collection passes.
        RuleFor(x => x.LeaveDetails.DayLeaveDetails)
           .NotEmpty()
           .When(x => x.LeaveDetails != null && x.LeaveDetails.unitOfLeave == LeaveUnit.Day)
           .WithMessage(localizer["LeaveSvc:00215"]).WithErrorCode("LeaveSvc:00215");
        RuleFor(x => x.LeaveDetails.HourlyLeaveDetails)
            .NotNull()
            .When(x => x.LeaveDetails != null && x.LeaveDetails.unitOfLeave == LeaveUnit.Hour)
            .WithMessage(localizer["LeaveSvc:00216"]).WithErrorCode("LeaveSvc:00216");

        // A null date fails only the first check, since the Must comparison holds for null; a
        // supplied DateTime.MinValue fails the second check, with the same code.
        RuleFor(x => x.ApplicationDate)
        .NotNull()
        .WithMessage(localizer["LeaveSvc:00219"])
        .WithErrorCode("LeaveSvc:00219")
        .Must(date => date != DateTime.MinValue)
        .WithMessage(localizer["LeaveSvc:00219"])
        .WithErrorCode("LeaveSvc:00219");
    }
}
