/*
 * Checks only that an accrual's Frequency is a defined enum member; an undefined numeric value
 * fails.
 */
using FluentValidation;
using ZENVELIX.LeaveSvc.SharedDomainClassDtos;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Entitlements
{
    public class AccrualValidator : AbstractValidator<AccrualPropertyDto>
    {
        public AccrualValidator()
        {
            RuleFor(x => x.Frequency)
                .IsInEnum();
        }
    }
}
