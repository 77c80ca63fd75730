/*
 * Pairs a dependent's person ID with travel ticket details. Its validator checks the ticket
 * details by handing them to the ticket config validator, passing on the same localizer.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using System;
using System.ComponentModel.DataAnnotations;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public class CreateDependentTravelInfoDto
    {
        public Guid PersonId { get; set; }
        public CreateTravelTicketConfigDto TicketDetails { get; set; }
    }
    public class CreateDependentTravelInfoDtoValidator : AbstractValidator<CreateDependentTravelInfoDto>
    {
        public CreateDependentTravelInfoDtoValidator(IStringLocalizer<ZENVELIX.LeaveSvc.Localization.LeaveSvcResource> localizer)
        {
            // Only TicketDetails has a rule, so PersonId is not checked here. By FluentValidation
            // convention, the child validator does not run when TicketDetails is null.
            RuleFor(x => x.TicketDetails).SetValidator(new CreateTravelTicketConfigDtoValidator(localizer));
        }
    }
}
