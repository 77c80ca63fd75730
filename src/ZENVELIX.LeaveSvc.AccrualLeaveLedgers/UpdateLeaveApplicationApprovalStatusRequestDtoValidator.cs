/*
 * Requires non-empty company, employee, ledger and application ids and a lock type before an
 * approval-status update. It checks only that they are present, not that they exist or belong
 * together.
 */
using FluentValidation;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

public class UpdateLeaveApplicationApprovalStatusRequestDtoValidator : AbstractValidator<UpdateLeaveApplicationApprovalStatusRequestDto>
{
    public UpdateLeaveApplicationApprovalStatusRequestDtoValidator()
    {
        RuleFor(x => x.CompanyId)
            .NotEmpty().WithMessage("CompanyId is required.");

        RuleFor(x => x.EmployeeId)
            .NotEmpty().WithMessage("EmployeeId is required.");

        RuleFor(x => x.LedgerId)
            .NotEmpty().WithMessage("LedgerId is required.");

        RuleFor(x => x.LeaveApplicationId)
            .NotEmpty().WithMessage("LeaveApplicationId is required.");

        RuleFor(x => x.NewLockType)
            .NotEmpty().WithMessage("NewLockType is required.");
    }
}
