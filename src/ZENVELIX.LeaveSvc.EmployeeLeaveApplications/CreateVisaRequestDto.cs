/*
 * Carries a visa request for a leave application: the employee's visa details, per-dependent visa
 * entries and notes. The validator below requires dependent entries unless the request covers the
 * employee alone. IsDepVisaSame defaults to false.
 */
using FluentValidation;
using JetBrains.Annotations;
using Microsoft.Extensions.Localization;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class CreateVisaRequestDto
{
    public TravelApplicationRequestForEnum RequestFor { get; set; }
    public VisaDetailsDto EmployeeVisaDetails { get; set; }
    public bool IsDepVisaSame { get; set; } = false;
    public ICollection<CreateDependentVisaInfoDto> DependentInformations { get; set; }
    public string VisaNotes { get; set; }
}

public class CreateVisaRequestDtoValidator : AbstractValidator<CreateVisaRequestDto>
{
    public CreateVisaRequestDtoValidator(IStringLocalizer<LeaveSvcResource> localizer)
    {
        // The When condition covers both NotEmpty and NotNull. For OnlyEmployee the dependent list
        // may be null or empty; for any other RequestFor value it must hold at least one item.
        RuleFor(x => x.DependentInformations).NotEmpty().WithMessage((value, context) => localizer["LeaveSvc:ERR_ELA_100009"]).NotNull()
            .When(x => x.RequestFor != TravelApplicationRequestForEnum.OnlyEmployee)
            .WithMessage((value, context) => localizer["LeaveSvc:ERR_ELA_100009"]);
    }
}
