/*
 * Adds a reusable FluentValidation extension that bounds a string's length and attaches a
 * localized message and a fixed error code.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.DtoValidators;

public static class LongCharRangeValidator
{
    /// <summary>
    /// Bounds are inclusive and default to 0 to 1000 characters. The field name and both bounds are
    /// passed to the message template as arguments, for example "Title", 0, 1000.
    /// FluentValidation's Length does not reject a null string.
    /// </summary>
    public static IRuleBuilderOptions<T, string> LongCharRange<T>(this IRuleBuilder<T, string> ruleBuilder, IStringLocalizer<LeaveSvcResource> localizer, string fieldName, int minLength = 0, int maxLength = 1000)
    {
        return ruleBuilder.Length(minLength, maxLength)
                .WithMessage(localizer["LeaveSvc:Validation:LongCharRange", fieldName, minLength, maxLength])
                .WithErrorCode("LeaveSvc:Validation:LongCharRange");
    }
}
