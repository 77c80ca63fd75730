/*
 * Checks a re-initiation request. The rejoin date must be present and must not be
 * DateTime.MinValue. Remarks, when given, are capped at 250 characters. Both date failures report
 * the same code and message.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using System;
using ZENVELIX.LeaveSvc.DtoValidators;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications.LeaveResumptions;

public class LeaveResumptionReinitiateDtoValidator : AbstractValidator<LeaveResumptionReinitiateDto>
{
    public LeaveResumptionReinitiateDtoValidator(IStringLocalizer<LeaveSvcResource> localizer)
    {
        // NotEmpty catches a null date. On a nullable property it compares against null, so
        // DateTime.MinValue gets through, and the Must step catches that case. A null passes Must,
        // so a missing date yields one error, not two.
        RuleFor(x => x.RejoinedOn)
            .NotEmpty()
            .WithErrorCode("LeaveSvc:ERR_ELA_LR_400001")
            .WithMessage(localizer["LeaveSvc:ERR_ELA_LR_400001"])
            .Must(date => date != default(DateTime))
            .WithErrorCode("LeaveSvc:ERR_ELA_LR_400001")
            .WithMessage(localizer["LeaveSvc:ERR_ELA_LR_400001"]);

        // Null or empty remarks skip the length rule. For example, 251 characters fails with
        // ERR_ELA_LR_400003, while 250 passes.
        When(x => !string.IsNullOrEmpty(x.Remarks), () =>
        {
            RuleFor(x => x.Remarks)
                .MaximumLength(250)
                .WithErrorCode("LeaveSvc:ERR_ELA_LR_400003")
                .WithMessage(localizer["LeaveSvc:ERR_ELA_LR_400003"]);
        });
    }
}
