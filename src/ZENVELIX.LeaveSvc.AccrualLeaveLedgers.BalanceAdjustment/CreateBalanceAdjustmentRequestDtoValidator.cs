/*
 * Checks a create-adjustment request before any ledger work: required ids, a reason and a
 * direction that are real enum members, a direction that reason permits, a positive quantity of at
 * most two decimals, a payment application for encashment deductions, and remark length.
 */
using System;
using FluentValidation;
using ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers.BalanceAdjustment;

/// <summary>
/// Structural/range validation only.
/// </summary>
public class CreateBalanceAdjustmentRequestDtoValidator : AbstractValidator<CreateBalanceAdjustmentRequestDto>
{
    public CreateBalanceAdjustmentRequestDtoValidator()
    {
        RuleFor(x => x.LeaveTypeId)
            .NotEmpty()
            .WithMessage("Leave type is required.")
            .WithErrorCode("LeaveSvc:ERR_ELA_ACL_400004");
        // An empty Guid counts as missing here, because this id is the key that lets a retried
        // request be recognised instead of posted twice.
        RuleFor(x => x.ClientRequestId)
            .NotEmpty()
            .WithMessage("ClientRequestId is required so a retried request cannot post twice.")
            .WithErrorCode("LeaveSvc:ERR_ELA_ACL_400004");

        // None is rejected on its own because IsInEnum accepts it as a defined member, while
        // IsInEnum catches integers cast to values outside the enum.
        RuleFor(x => x.Reason)
            .NotEqual(LeaveBalanceAdjustmentCategoryEnum.None)
                .WithMessage("A reason must be selected.")
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_ADJ_400004")
            .IsInEnum()
                .WithMessage("Unknown adjustment reason.")
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_ADJ_400004");

        RuleFor(x => x.Direction)
            .NotEqual(LeaveBalanceAdjustmentDirectionEnum.None)
                .WithMessage("Direction must be Credit or Debit.")
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_ADJ_400004")
            .IsInEnum()
                .WithMessage("Unknown adjustment direction.")
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_ADJ_400004");

        // Runs only when both Reason and Direction are set, so a missing one reports just its own
        // error and not a second not-permitted error. The message adds the reason's allowed
        // directions.
        RuleFor(x => x)
            .Must(x => LeaveBalanceAdjustmentReasonRules.IsDirectionAllowed(x.Reason, x.Direction))
                .WithMessage(x => $"{x.Direction} is not permitted for reason {x.Reason}. "
                                  + LeaveBalanceAdjustmentReasonRules.DescribeAllowedDirections(x.Reason))
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_ADJ_400004")
            .When(x => x.Reason != LeaveBalanceAdjustmentCategoryEnum.None
                       && x.Direction != LeaveBalanceAdjustmentDirectionEnum.None);

        // Quantity is unsigned, so a negative value fails GreaterThan and the caller must use
        // Direction instead. 1.5 passes, while 1.555 fails because rounding to 2 places gives
        // 1.56.
        RuleFor(x => x.Quantity)
            .GreaterThan(0)
                .WithMessage("Quantity must be greater than zero. Use Direction to remove days.")
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_ADJ_400005")
            .Must(q => decimal.Round(q, 2) == q)
                .WithMessage("Quantity supports at most 2 decimal places (e.g. 1.5 or 1.55).")
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_ADJ_422006");

        // For EncashmentDeduction, both null and Guid.Empty fail with the same message. Other
        // reasons may send any value or none.
        RuleFor(x => x.RelatedLeavePaymentApplicationId)
            .NotNull()
                .WithMessage("EncashmentDeduction requires the related leave-payment application.")
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_ADJ_400009")
            .NotEqual(Guid.Empty)
                .WithMessage("EncashmentDeduction requires the related leave-payment application.")
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_ADJ_400009")
            .When(x => x.Reason == LeaveBalanceAdjustmentCategoryEnum.EncashmentDeduction);

        RuleFor(x => x.Remarks)
            .MaximumLength(500)
                .WithMessage("Remarks cannot exceed 500 characters.");
    }
}
