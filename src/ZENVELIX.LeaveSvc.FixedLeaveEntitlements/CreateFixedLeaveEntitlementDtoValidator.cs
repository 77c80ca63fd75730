/*
 * Validates a collection of CompareFixedLeaveEntitlementDto by running
 * CompareFixedLeaveEntitlementDtoValidator on each element. An empty collection produces no
 * errors.
 */
using ZENVELIX.Common.Enums.Leave;
using FluentValidation;

namespace ZENVELIX.LeaveSvc.FixedLeaveEntitlements;

public class CreateFixedLeaveEntitlementDtoValidator : AbstractValidator<ICollection<CompareFixedLeaveEntitlementDto>>
{
    public CreateFixedLeaveEntitlementDtoValidator()
    {
        RuleForEach(x => x).SetValidator(new CompareFixedLeaveEntitlementDtoValidator());
    }
}
