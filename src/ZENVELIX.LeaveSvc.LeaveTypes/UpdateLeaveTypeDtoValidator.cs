/*
 * Validates a leave type update with FluentValidation, using localized messages for the validity
 * and country rules. The validity rules apply only when Validity is present. They require a start
 * date in the years 2000–2100, an end date that is absent, unset, in 2000–2100 or in year 9999,
 * and a start no later than the end. Pay type and leave unit are always checked, and an ISO2
 * country code is required for country-specific types.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class UpdateLeaveTypeDtoValidator : AbstractValidator<UpdateLeaveTypeDto>
{
    public UpdateLeaveTypeDtoValidator(IStringLocalizer<ZENVELIX.LeaveSvc.Localization.LeaveSvcResource> localizer)
    {
        var startDateIsRequired = localizer["LeaveSvc:ERR_LT_00024"];
        RuleFor(x => x.Validity.StartDate)
            .NotNull().When(x => x.Validity != null).WithMessage(startDateIsRequired).WithErrorCode("LeaveSvc:ERR_LT_00024")
            .Must(date => date != DateTime.MinValue).When(x => x.Validity != null).WithMessage(startDateIsRequired).WithErrorCode("LeaveSvc:ERR_LT_00024")
            .Must(date => date.Year >= 2000 && date.Year <= 2100).When(x => x.Validity != null).WithMessage(startDateIsRequired).WithErrorCode("LeaveSvc:ERR_LT_00024");

        var endDateMustBeValid = localizer["LeaveSvc:ERR_LT_00024"];
        // Year 9999 admits DateTime.MaxValue as an open end, and MinValue counts as no end. For
        // example, 2150-01-01 fails and 9999-12-31 passes.
        RuleFor(x => x.Validity.EndDate)
            .Must(endDate => endDate == null || endDate.Value == DateTime.MinValue || (endDate.Value.Year >= 2000 && endDate.Value.Year <= 2100) || endDate.Value.Year == 9999)
            .When(x => x.Validity != null).WithMessage(endDateMustBeValid).WithErrorCode("LeaveSvc:ERR_LT_00024");


        var endDateGreaterThanStartDate = localizer["LeaveSvc:ERR_LT_00025"];
        // Runs only when both dates are set. Start 2024-05-01 with end 2024-04-30 fails with
        // ERR_LT_00025, while an equal start and end pass.
        RuleFor(x => x.Validity.StartDate)
          .Must((dto, startDate) =>
              dto.Validity == null ||
              dto.Validity.EndDate == null ||
              dto.Validity.EndDate.Value == DateTime.MinValue ||
              startDate <= dto.Validity.EndDate.Value)
          .When(x => x.Validity != null &&
                     x.Validity.StartDate != DateTime.MinValue &&
                     x.Validity.EndDate != null &&
                     x.Validity.EndDate.Value != DateTime.MinValue)
          .WithMessage(endDateGreaterThanStartDate)
          .WithErrorCode("LeaveSvc:ERR_LT_00025");

        // ✅ PAY TYPE VALIDATION
        RuleFor(x => x.PayType)
            .Must(pt => pt != LeavePayType.Undefined && (Enum.IsDefined(typeof(LeavePayType), pt) || pt == LeavePayType.Shared))
            .WithMessage("PayType is invalid.");

        // ✅ UNIT OF LEAVE VALIDATION
        RuleFor(x => x.UnitOfLeave)
            .Must(u => u != LeaveUnit.Undefined && Enum.IsDefined(typeof(LeaveUnit), u))
            .WithMessage("UnitOfLeave is invalid.");

        // Reuses the start-date code ERR_LT_00024 for a missing country code.
        var countryCodeIso2IsRequired = localizer["LeaveSvc:ERR_LT_00024"];
        RuleFor(x => x.CountryCodeISO2)
            .NotEmpty().When(x => x.IsCountrySpecific).WithMessage(countryCodeIso2IsRequired).WithErrorCode("LeaveSvc:ERR_LT_00024");


    }
}
