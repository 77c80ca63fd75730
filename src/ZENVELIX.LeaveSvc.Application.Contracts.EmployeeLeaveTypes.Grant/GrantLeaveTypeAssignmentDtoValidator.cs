/*
 * Validates a grant leave type assignment request with FluentValidation rules declared in the
 * constructor and run each time an instance is validated. Top-level fields are checked directly,
 * each slab row goes through EmployeeLeaveGrantEntitlementDtoValidator, and two When blocks add
 * country and restriction checks only when their condition holds.
 */
using FluentValidation;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Validators;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant;

/// <summary>
/// Validator for <see cref="CreateGrantLeaveTypeAssignmentDto"/>. Enforces grant invariants
/// (entitlement type = GrantEntitlement, system default = false, ≥1 slab required) and
/// explicitly rejects ELT-only restriction fields.
/// </summary>
public class CreateGrantLeaveTypeAssignmentDtoValidator
    : AbstractValidator<CreateGrantLeaveTypeAssignmentDto>
{
    public CreateGrantLeaveTypeAssignmentDtoValidator()
    {
        RuleFor(x => x.LeaveTypeId).NotEmpty();
        // NotEmpty fails on null, empty or whitespace codes, and codes longer than 20 characters
        // also fail.
        RuleFor(x => x.LeaveCode).NotEmpty().MaximumLength(20);
        RuleFor(x => x.LeaveTypeName).NotNull();

        RuleFor(x => x.LeaveEntitlementType)
            .Equal(LeaveEntitlementTypeEnum.GrantEntitlement)
            .WithMessage("LeaveEntitlementType must be GrantEntitlement (3) for the grant code path.");

        RuleFor(x => x.IsSystemDefault)
            .Equal(false)
            .WithMessage("IsSystemDefault must be false for grant leave types.");

        RuleFor(x => x.UnitOfLeave)
            .IsInEnum()
            .WithMessage("UnitOfLeave is required and must be valid.");

        RuleFor(x => x.Validity).NotNull();
        RuleFor(x => x.ApplicableDateRange).NotNull();

        // An empty list passes NotNull but fails Must; the null check inside Must keeps Count from
        // being read on null if the chain continues past a failed NotNull.
        RuleFor(x => x.LeaveGrantEntitlement)
            .NotNull()
            .Must(c => c != null && c.Count >= 1)
            .WithMessage("At least one LeaveGrantEntitlement is required for grant leave.");

        RuleForEach(x => x.LeaveGrantEntitlement)
            .SetValidator(new EmployeeLeaveGrantEntitlementDtoValidator());

        // Conditional country validation
        When(x => x.IsCountrySpecific, () =>
        {
            // WithMessage binds only to Matches, so NotEmpty and Length failures keep their
            // default messages; a lowercase code such as "sa" passes Length but fails Matches.
            RuleFor(x => x.CountryCode)
                .NotEmpty()
                .Length(2)
                .Matches("^[A-Z]{2}$")
                .WithMessage("CountryCode must be a 2-letter ISO country code when IsCountrySpecific is true.");
        });

        // When restrictions are provided, ELT-only fields must stay empty.
        When(x => x.Restrictions != null, () =>
        {
            // The When condition guarantees Restrictions is non-null when this rule runs, which is
            // what makes the ! operator hold.
            RuleFor(x => x.Restrictions!.AnnualVacationRuleKSA)
                .Null()
                .WithMessage("AnnualVacationRuleKSA is not applicable to grant leave and must be null.");
        });
    }
}
