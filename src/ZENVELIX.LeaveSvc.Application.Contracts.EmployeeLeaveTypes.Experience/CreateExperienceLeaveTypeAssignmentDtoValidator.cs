/*
 * Validates a request that assigns an experience-based leave type, using FluentValidation rules
 * that all run when the validator is invoked. Beyond presence and length checks, it requires the
 * entitlement type to be ExperienceBased and at least one experience entitlement, and it hands
 * each entitlement to its own validator. Country rules apply only when IsCountrySpecific is true:
 * the code must be two uppercase letters, and for "SA" no entitlement may enable on-demand
 * encashment.
 */
using FluentValidation;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Validators;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Experience;

public class CreateExperienceLeaveTypeAssignmentDtoValidator : AbstractValidator<CreateExperienceLeaveTypeAssignmentDto>
{
    public CreateExperienceLeaveTypeAssignmentDtoValidator()
    {
        RuleFor(x => x.LeaveTypeId).NotEmpty();
        RuleFor(x => x.LeaveCode).NotEmpty().MaximumLength(20);
        RuleFor(x => x.LeaveTypeName).NotNull();
        RuleFor(x => x.LeaveEntitlementType)
            .Equal(LeaveEntitlementTypeEnum.ExperienceBased)
            .WithMessage("LeaveEntitlementType must be ExperienceBased (1) for the experience code path.");
        RuleFor(x => x.UnitOfLeave).IsInEnum().WithMessage("UnitOfLeave is required and must be valid.");
        RuleFor(x => x.Validity).NotNull();
        RuleFor(x => x.ApplicableDateRange).NotNull();
        // Must also rejects an empty list, so a Count of 0 fails and a Count of 1 passes.
        RuleFor(x => x.ExperienceBasedEntitlement)
            .NotNull()
            .Must(c => c != null && c.Count >= 1)
            .WithMessage("At least one ExperienceBasedEntitlement is required for experience-based leave.");
        RuleForEach(x => x.ExperienceBasedEntitlement).SetValidator(new EmployeeLeaveExperienceEntitlementDtoValidator());
        When(x => x.IsCountrySpecific, () =>
        {
            // Length(2) and the pattern both require exactly two characters, and the pattern also
            // forces uppercase A–Z, so "sa" or "S1" fail; the custom message is attached to the
            // pattern check.
            RuleFor(x => x.CountryCode)
                .NotEmpty()
                .Length(2)
                .Matches("^[A-Z]{2}$")
                .WithMessage("CountryCode must be a 2-letter ISO country code when IsCountrySpecific is true.");
            // Runs only inside the country-specific branch, so a request with IsCountrySpecific
            // false and "SA" skips this check.
            When(x => x.CountryCode == "SA", () =>
            {
                RuleForEach(x => x.ExperienceBasedEntitlement)
                .Must(e => !e.IsOnDemandEncashmentEnabled)
                .WithMessage("On-demand encashment is not allowed for KSA (SA) experience-based leave.");
            });
        });

    }
}
