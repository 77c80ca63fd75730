/*
 * Checks a request to reverse one balance adjustment before the service runs. The leave type, the
 * journal entry being reversed and the client request id must all be set, and the remarks may be
 * at most 500 characters.
 */
using FluentValidation;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers.BalanceAdjustment
{
    public class ReverseBalanceAdjustmentRequestDtoValidator : AbstractValidator<ReverseBalanceAdjustmentRequestDto>
    {
        public ReverseBalanceAdjustmentRequestDtoValidator()
        {
            RuleFor(x => x.LeaveTypeId)
                .NotEmpty()
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_400004").WithMessage("Leave type is required.");

            RuleFor(x => x.JournalEntryId)
                .NotEmpty()
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_ADJ_400010").WithMessage("The adjustment being reversed is required.");

            // This rule uses the same error code as the leave-type rule, so a caller that reads
            // only the code cannot tell which of the two failed.
            RuleFor(x => x.ClientRequestId)
                .NotEmpty()
                .WithErrorCode("LeaveSvc:ERR_ELA_ACL_400004").WithMessage("ClientRequestId is required so a retried request cannot post twice.");

            // There is no NotEmpty rule here, so remarks are optional, and a null value passes the
            // length check.
            RuleFor(x => x.Remarks)
                .MaximumLength(500).WithMessage("Remarks cannot exceed 500 characters.");
        }
    }
}
