/*
 * Validates CreateRestrictionDto using only the common restriction rules registered in its
 * constructor.
 */
using FluentValidation;

namespace ZENVELIX.LeaveSvc.Restrictions;
public class CreateRestrictionDtoValidator : RestrictionDtoValidatorBase<CreateRestrictionDto>
{
    public CreateRestrictionDtoValidator()
    {
        AddCommonRules();
    }

}
