/*
 * Checks only that a reset's Frequency is a defined enum member; undefined numeric values fail.
 */
using FluentValidation;
using ZENVELIX.LeaveSvc.SharedDomainClassDtos;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Entitlements;

public class ResetValidator : AbstractValidator<ResetPropertyDto>
{
    public ResetValidator()
    {
        RuleFor(x => x.Frequency)
            .IsInEnum();
    }
}
