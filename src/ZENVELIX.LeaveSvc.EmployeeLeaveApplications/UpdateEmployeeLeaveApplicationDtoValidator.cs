/*
 * Validates an update to a leave application by handing the ticket and visa sub-requests to their
 * own validators, both built with the same localizer.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class UpdateEmployeeLeaveApplicationDtoValidator : AbstractValidator<UpdateEmployeeLeaveApplicationDto>
{
    public UpdateEmployeeLeaveApplicationDtoValidator(IStringLocalizer<LeaveSvcResource> localizer)
    {
        // FluentValidation skips a child validator when the property is null, so a missing
        // TicketRequest or VisaRequest is not rejected here.
        RuleFor(x => x.TicketRequest)
            .SetValidator(new CreateTicketRequestDtoValidator(localizer));

        RuleFor(x => x.VisaRequest)
            .SetValidator(new CreateVisaRequestDtoValidator(localizer));
    }
}
