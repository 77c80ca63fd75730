/*
 * Validates a grant-entitlement override request: both identifiers must be non-empty, and the
 * custom entitlement must be present before the nested grant validator checks its contents.
 */
using FluentValidation;
using ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Validators
{
	public class CustomizeGrantEntitlementDtoValidator
		: AbstractValidator<CustomizeGrantEntitlementDto>
	{
		public CustomizeGrantEntitlementDtoValidator()
		{
			RuleFor(x => x.EmployeeLeaveTypeId)
				.NotEmpty();

			RuleFor(x => x.CompanyId)
				.NotEmpty();

			RuleFor(x => x.GrantCustomEntitlement)
				.NotNull().WithMessage("GrantCustomEntitlement is required when applying an override.")
				.SetValidator(new EmployeeLeaveGrantEntitlementDtoValidator());
		}
	}
}
