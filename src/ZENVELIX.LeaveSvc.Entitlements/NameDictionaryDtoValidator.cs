/*
 * Runs NamePropertyValidator on each dictionary value; keys go unchecked, and an empty dictionary
 * passes because no value is visited.
 */
using FluentValidation;
using ZENVELIX.Common.Objects.Shared;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.Entitlements
{
    public class NameDictionaryDtoValidator : AbstractValidator<IDictionary<string, NameProperty>>
    {
        public NameDictionaryDtoValidator()
        {
            RuleForEach(x => x.Values)
                .SetValidator(new NamePropertyValidator());
        }
    }
}
