/*
 * FluentValidation rules for a fixed leave type: required short code, optional hex colour and icon
 * length, validity dates checked by DateValidityValidator, and a required non-blank English name.
 */
using FluentValidation;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class CreateFixedLeaveTypeDtoValidator : AbstractValidator<CreateFixedLeaveTypeDto>
{
    public CreateFixedLeaveTypeDtoValidator()
    {
        // WithErrorCode attaches only to the preceding MaximumLength check, so an empty code fails
        // with NotEmpty's default code.
        RuleFor(x => x.LeaveCode).MaximumLength(5).WithErrorCode("LeaveSvc:00100").NotEmpty();
        RuleFor(x => x.LeaveIcon).MaximumLength(128);
        RuleFor(x => x.LeaveColor).Matches("^#(?:[0-9a-fA-F]{3}){1,2}$").MaximumLength(24);
        RuleFor(x => x.Validity).SetValidator(new DateValidityValidator());

        RuleFor(x => x.LeaveTypeName)
            .Must(dict => dict != null && dict.ContainsKey("en") && !string.IsNullOrWhiteSpace(dict["en"]))
            .WithMessage("English leave type name is required.");
    }
}
