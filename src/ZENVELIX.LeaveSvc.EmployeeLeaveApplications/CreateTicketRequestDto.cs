/*
 * Describes a travel ticket request for the employee, dependents or both, and validates it:
 * dependent details are required unless the request is for the employee only, and the employee
 * ticket and each dependent entry go through their own validators, all sharing the same localizer.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.Localization;
using static ZENVELIX.LeaveSvc.LeaveSvcConsts;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{

    public class CreateTicketRequestDto
    {
        public TravelApplicationRequestForEnum RequestFor { get; set; }
        public CreateTravelTicketConfigDto? EmployeeTicket { get; set; }
        public bool IsDepDestinationSame { get; set; }
        public ICollection<CreateDependentTravelInfoDto>? DependentInformations { get; set; }
        public string? TicketNotes { get; set; }

    }

    public class CreateTicketRequestDtoValidator : AbstractValidator<CreateTicketRequestDto>
    {
        public CreateTicketRequestDtoValidator(IStringLocalizer<LeaveSvcResource> localizer)
        {

            // Both checks use one message, so a null list and an empty list report the same error;
            // for OnlyEmployee neither check runs.
            RuleFor(x => x.DependentInformations).NotNull().WithMessage((value, context) => localizer["LeaveSvc:ERR_ELA_100012"])
                                                .NotEmpty().WithMessage((value, context) => localizer["LeaveSvc:ERR_ELA_100012"])
                                                .When(x => x.RequestFor != TravelApplicationRequestForEnum.OnlyEmployee);
            RuleFor(x => x.EmployeeTicket).SetValidator(new CreateTravelTicketConfigDtoValidator(localizer));
            // The When guard skips per-item validation while the list is null.
            RuleForEach(x => x.DependentInformations).SetValidator(new CreateDependentTravelInfoDtoValidator(localizer)).When(x => x.DependentInformations != null);

        }
    }
}
