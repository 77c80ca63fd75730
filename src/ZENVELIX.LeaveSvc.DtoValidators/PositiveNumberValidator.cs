/*
 * Validator for a decimal that must be strictly greater than zero, so both 0 and negatives fail.
 * The localized message includes the field name.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.DtoValidators;

public class PositiveNumberValidator : AbstractValidator<decimal>
{
    public PositiveNumberValidator(IStringLocalizer<LeaveSvcResource> localizer, string fieldName = "")
    {
        RuleFor(value => value)
            .GreaterThan(0m)
            .WithMessage(localizer["LeaveSvc:Validation:PositiveNumber", fieldName]);
    }
}
