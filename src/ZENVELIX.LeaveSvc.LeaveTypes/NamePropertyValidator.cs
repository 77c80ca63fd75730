/*
 * Checks that a NameProperty's Name is non-empty and at most 128 characters.
 */
using FluentValidation;

namespace ZENVELIX.LeaveSvc.LeaveTypes
{
    public class NamePropertyValidator : AbstractValidator<ZENVELIX.Common.Objects.Shared.NameProperty>
    {
        public NamePropertyValidator()
        {
            // WithErrorCode binds to the preceding NotEmpty rule, so only an empty name reports
            // code 000.
            RuleFor(x => x.Name).MaximumLength(128).NotEmpty()
                .WithErrorCode("000");
        }
    }
}
