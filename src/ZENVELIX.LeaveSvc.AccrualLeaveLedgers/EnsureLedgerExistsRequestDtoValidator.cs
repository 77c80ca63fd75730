/*
 * FluentValidation rules for ledger-creation requests: the four ids must be non-empty Guids, the
 * active slab and initial reset cycle must be present, and the slab's id, monthly quantity and
 * accrual day are checked only when the slab exists. Each id and slab rule carries its own error
 * code.
 */
using FluentValidation;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

public class EnsureLedgerExistsRequestDtoValidator : AbstractValidator<EnsureLedgerExistsRequestDto>
{
    public EnsureLedgerExistsRequestDtoValidator()
    {
        RuleFor(x => x.CompanyId)
            .NotEmpty()
            .WithMessage("Company ID is required.")
            .WithErrorCode("LeaveSvc:ERR_ELA_ACL_400001");
        RuleFor(x => x.EmployeeId)
            .NotEmpty()
            .WithMessage("Employee ID is required.")
            .WithErrorCode("LeaveSvc:ERR_ELA_ACL_400002");
        RuleFor(x => x.LeaveTypeId)
            .NotEmpty()
            .WithMessage("Leave type ID is required.")
            .WithErrorCode("LeaveSvc:ERR_ELA_ACL_400003");
        RuleFor(x => x.EmployeeLeaveMapId)
            .NotEmpty()
            .WithMessage("Employee leave map ID is required.")
            .WithErrorCode("LeaveSvc:ERR_ELA_ACL_D04");
        // The NotNull rules here and for InitialResetCycle use FluentValidation's default message
        // and no custom error code.
        RuleFor(x => x.ActiveSlabInfo).NotNull();
        // The When guards keep the slab rules from reading through a null ActiveSlabInfo; the
        // NotNull rule above reports that case instead.
        RuleFor(x => x.ActiveSlabInfo.SlabId)
            .NotEmpty()
            .WithMessage("Active slab ID is required.")
            .WithErrorCode("LeaveSvc:ERR_ELA_ACL_D05")
            .When(x => x.ActiveSlabInfo != null);
        RuleFor(x => x.ActiveSlabInfo.MonthlyAccrualQuantity)
            .GreaterThan(0)
            .WithMessage("Monthly accrual quantity must be > 0.")
            .WithErrorCode("LeaveSvc:ERR_ELA_ACL_D06")
            .When(x => x.ActiveSlabInfo != null);
        // Inclusive range, e.g. 15 and 32 pass, 0 and 33 fail.
        RuleFor(x => x.ActiveSlabInfo.AccrualOnDay)
            .InclusiveBetween(1, 32)
            .WithMessage("AccrualOnDay must be between 1 and 32 (32 = Last Day of month).")
            .WithErrorCode("LeaveSvc:ERR_ELA_ACL_D07")
            .When(x => x.ActiveSlabInfo != null);
        RuleFor(x => x.InitialResetCycle).NotNull();
    }
}
