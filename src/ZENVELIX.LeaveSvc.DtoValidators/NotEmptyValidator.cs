/*
 * Generic validator that applies FluentValidation's NotEmpty rule to the whole value and reports a
 * localized message that includes the given field name.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.DtoValidators;

public class NotEmptyValidator<T> : AbstractValidator<T>
{
    public NotEmptyValidator(IStringLocalizer<LeaveSvcResource> localizer, string fieldName = "")
    {
        RuleFor(value => value)
            .NotEmpty()
            .WithMessage(localizer["LeaveSvc:Validation:NotEmpty", fieldName]);
    }
}
