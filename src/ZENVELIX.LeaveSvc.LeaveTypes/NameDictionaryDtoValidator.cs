/*
 * Validates a dictionary of names by running NamePropertyValidator on each value; the keys are not
 * checked.
 */
using FluentValidation;
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.LeaveTypes
{
    public class NameDictionaryDtoValidator : AbstractValidator<IDictionary<string, NameProperty>>
    {
        public NameDictionaryDtoValidator()
        {
            RuleForEach(x => x.Values).SetValidator(new NamePropertyValidator());
        }
    }
}
