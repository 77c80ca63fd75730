/*
 * Declares the FluentValidation rules that a leave type creation request must pass. The rules
 * cover the code, multilingual names, icon, colour, pay type, unit, country and validity period.
 * All rules live in the constructor and run independently against the same DTO. Rules that reach
 * into Validity are guarded so that a missing Validity only triggers its own required error. The
 * date checks mirror DateValidityValidator but use localized messages.
 */
using FluentValidation;
using Microsoft.Extensions.Localization;
using System;
using System.Linq;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.LeaveTypes
{
    /// <summary>
    /// Validator for CreateLeaveTypeDto
    /// Provides comprehensive validation for leave type creation with reserved keyword checking
    /// </summary>
    public class CreateLeaveTypeDtoValidator : AbstractValidator<CreateLeaveTypeDto>
    {
        /// <summary>
        /// The code is upper-cased before the reserved lookup, so "abc" is checked as "ABC". Name
        /// values are scanned in every language for reserved keywords as case-insensitive
        /// substrings. Each name value is limited to 128 characters, and the "en" entry is
        /// required. The colour pattern accepts "#abc" or "#A1B2C3" but rejects "#A1B2", which has
        /// four digits. PayType accepts Terminal explicitly, even when Enum.IsDefined would reject
        /// it. An EndDate passes when it is null, is MinValue, has a year of 9999 or later (an
        /// open-ended marker such as DateTime.MaxValue), or falls between 2000 and 2100, so 2150
        /// fails.
        /// </summary>
        public CreateLeaveTypeDtoValidator(IStringLocalizer<LeaveSvcResource> localizer)
        {
            // Validity validation (required)
            RuleFor(x => x.Validity)
                .NotNull()
                .WithErrorCode("LeaveSvc:ERR_LT_00024")
                .WithMessage(localizer["LeaveSvc:ERR_LT_00024"]);

            // LeaveCode validation: Required, max 5 chars, not reserved
            RuleFor(x => x.LeaveCode)
                .NotEmpty()
                .WithErrorCode("LeaveSvc:00120")
                .WithMessage(localizer["LeaveSvc:00120"])
                .MaximumLength(5)
                .WithErrorCode("LeaveSvc:00100")
                .WithMessage(localizer["LeaveSvc:00100"])
                .Must(code => !ReservedLeaveKeywords.Codes.Contains(code?.ToUpperInvariant()))
                .WithErrorCode("LeaveSvc:ERR_LT_00026")
                .WithMessage("The leave code '{PropertyValue}' is reserved for system-managed leave types and cannot be used.");

            // LeaveTypeName dictionary validation
            RuleFor(x => x.LeaveTypeName)
                .Must(dict => dict != null && dict.ContainsKey("en") && !string.IsNullOrWhiteSpace(dict["en"]))
                .WithMessage("English leave type name is required.")
                .Must(dict => dict == null || !dict.Values.Any(v =>
                    ReservedLeaveKeywords.NameKeywords.Any(kw =>
                        v?.Contains(kw, StringComparison.OrdinalIgnoreCase) == true)))
                .WithErrorCode("LeaveSvc:ERR_LT_00026")
                .WithMessage("The leave name contains a reserved system keyword and cannot be used.")
                .Must(dict => dict == null || !dict.Values.Any(v => v != null && v.Length > 128))
                .WithMessage("Leave type name cannot exceed 128 characters.");

            // LeaveIcon validation (optional icon name/component reference, max 128 chars)
            RuleFor(x => x.LeaveIcon)
                .MaximumLength(128);

            // LeaveColor validation (optional hex color #RGB or #RRGGBB, max 24 chars)
            RuleFor(x => x.LeaveColor)
                .Matches(@"^#(?:[0-9a-fA-F]{3}){1,2}$")
                .MaximumLength(24);

            // PayType validation (enum)
            RuleFor(x => x.PayType)
                .Must(pt => pt != LeavePayType.Undefined && (Enum.IsDefined(typeof(LeavePayType), pt) || pt == LeavePayType.Terminal))
                .WithMessage("PayType is invalid.");

            // UnitOfLeave validation (enum)
            RuleFor(x => x.UnitOfLeave)
                .Must(u => u != LeaveUnit.Undefined && Enum.IsDefined(typeof(LeaveUnit), u))
                .WithMessage("UnitOfLeave is invalid.");

            // CountryCodeISO2 validation: required when IsCountrySpecific is true
            RuleFor(x => x.CountryCodeISO2)
                .NotEmpty()
                .WithErrorCode("LeaveSvc:ERR_LT_00024")
                .WithMessage(localizer["LeaveSvc:ERR_LT_00024"])
                .When(x => x.IsCountrySpecific);

            // Validity.StartDate validation
            RuleFor(x => x.Validity.StartDate)
                .NotNull()
                .WithErrorCode("LeaveSvc:ERR_LT_00024")
                .WithMessage(localizer["LeaveSvc:ERR_LT_00024"])
                .When(x => x.Validity != null)
                .Must(date => date != DateTime.MinValue)
                .WithErrorCode("LeaveSvc:ERR_LT_00024")
                .WithMessage(localizer["LeaveSvc:ERR_LT_00024"])
                .When(x => x.Validity != null)
                .Must(date => date.Year >= 2000 && date.Year <= 2100)
                .WithErrorCode("LeaveSvc:ERR_LT_00024")
                .WithMessage(localizer["LeaveSvc:ERR_LT_00024"])
                .When(x => x.Validity != null);

            // Validity.EndDate validation
            RuleFor(x => x.Validity.EndDate)
                .Must(endDate => !endDate.HasValue ||
                                 endDate.Value == DateTime.MinValue ||
                                 endDate.Value.Year >= 9999 ||
                                 endDate.Value.Year >= 2000 &&
                                 endDate.Value.Year <= 2100)
                .WithErrorCode("LeaveSvc:ERR_LT_00024")
                .WithMessage(localizer["LeaveSvc:ERR_LT_00024"])
                .When(x => x.Validity != null);

            // Date range validation: StartDate must be before or equal to EndDate
            RuleFor(x => x.Validity.StartDate)
                .Must((dto, startDate) =>
                {
                    // An EndDate of MinValue counts as no end date, so only a real end date is
                    // compared against StartDate.
                    if (dto.Validity != null && dto.Validity.EndDate.HasValue && dto.Validity.EndDate.Value != DateTime.MinValue)
                    {
                        // Equal dates pass, so a one-day period is valid. For example, a start of
                        // 2024-03-01 with an end of 2024-02-01 returns false and reports
                        // ERR_LT_00025.
                        return startDate <= dto.Validity.EndDate.Value;
                    }
                    // With no usable end date the period is open-ended, so ordering cannot fail.
                    // The rule-level When below also skips this check when StartDate is MinValue,
                    // since that case is already reported as ERR_LT_00024.
                    return true;
                })
                .WithErrorCode("LeaveSvc:ERR_LT_00025")
                .WithMessage(localizer["LeaveSvc:ERR_LT_00025"])
                .When(x => x.Validity != null && x.Validity.StartDate != DateTime.MinValue && x.Validity.EndDate != null && x.Validity.EndDate.Value != DateTime.MinValue);
        }
    }
}
