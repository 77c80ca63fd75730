/*
 * Checks a ticket configuration so that the trip detail matching the chosen trip type is present.
 * The FluentValidation rules are built once in the constructor. Each trip property is checked only
 * when TripType selects it, so the two unselected ones may stay null.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class CreateTravelTicketConfigDtoValidator : AbstractValidator<CreateTravelTicketConfigDto>
{
    public CreateTravelTicketConfigDtoValidator(IStringLocalizer<LeaveSvcResource> localizer)
    {

        // NotNull and NotEmpty report the same localized key, so a missing trip gives one error
        // text either way. By default the When clause guards both validators in the chain.
        RuleFor(x => x.OneWayTrip).NotNull().WithMessage((value, context) => localizer["LeaveSvc:ERR_ELA_100013"])
            .NotEmpty().WithMessage((value, context) => localizer["LeaveSvc:ERR_ELA_100013"])
            .When(x => x.TripType == TripTypeEnum.OneWay);

        RuleFor(x => x.RoundTrip).NotNull().WithMessage((value, context) => localizer["LeaveSvc:ERR_ELA_100014"])
            .NotEmpty().WithMessage((value, context) => localizer["LeaveSvc:ERR_ELA_100014"])
            .When(x => x.TripType == TripTypeEnum.RoundTrip);

        RuleFor(x => x.MultiCityTrip).NotNull().WithMessage((value, context) => localizer["LeaveSvc:ERR_ELA_100015"])
            .NotEmpty().WithMessage((value, context) => localizer["LeaveSvc:ERR_ELA_100015"])
            .When(x => x.TripType == TripTypeEnum.MultiCity);

    }
}
