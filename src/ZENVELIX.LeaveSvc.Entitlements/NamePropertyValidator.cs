/*
 * Requires a non-empty Name of at most 250 characters.
 */
using FluentValidation;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Entitlements
{
    public class NamePropertyValidator : AbstractValidator<NameProperty>
    {
        public NamePropertyValidator()
        {
            // The error code attaches only to NotEmpty; an over-long name fails with the length
            // rule's default code.
            RuleFor(x => x.Name)
				.MaximumLength(250)
                .NotEmpty().WithErrorCode("000");
        }
    }
}
