/*
 * FluentValidation rules for the create input: only the company id is checked, and an empty Guid
 * fails.
 */
using FluentValidation;

namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes;

public class CreateCompanyLeaveTypeDtoValidator : AbstractValidator<CreateCompanyLeaveTypeDto>
{
    public CreateCompanyLeaveTypeDtoValidator()
    {
        RuleFor(x => x.CompanyId)
            .NotEmpty();
    }
}
