/*
 * Generic validator that fails when the validated value itself is null, with a localized message
 * naming the field.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.DtoValidators;

public class NotNullValidator<T> : AbstractValidator<T>
{
    public NotNullValidator(IStringLocalizer<LeaveSvcResource> localizer, string fieldName = "")
    {
        RuleFor(value => value)
            .NotNull()
            .WithMessage(localizer["LeaveSvc:Validation:NotNull", fieldName]);
    }
}
