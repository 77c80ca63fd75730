using FluentValidation;
using System;

namespace ZENVELIX.LeaveSvc.LeaveTypes
{
    /// <summary>
    /// Validator for DateValidityDto
    /// Validates StartDate and EndDate year boundaries and date ordering
    /// </summary>
    public class DateValidityValidator : AbstractValidator<DateValidityDto>
    {
        /// <summary>
        /// EndDate also passes when null, DateTime.MinValue or in year 9999, so DateTime.MaxValue
        /// counts as an open end. Both year rules report ERR_LT_00024.
        /// </summary>
        public DateValidityValidator()
        {
            // StartDate validation: not null
            RuleFor(x => x.StartDate)
                .NotNull()
                .WithMessage("The field is required.");

            // StartDate validation: year range check
            RuleFor(x => x.StartDate)
                .Must(date => date.Year >= 2000 && date.Year <= 2100)
                .WithErrorCode("LeaveSvc:ERR_LT_00024")
                .WithMessage("StartDate year must be between 2000 and 2100.");

            // EndDate validation: year range check (if not DateTime.MinValue which represents null sentinel)
            RuleFor(x => x.EndDate)
                .Must(endDate => !endDate.HasValue ||
                                 endDate.Value == DateTime.MinValue ||
                                 endDate.Value.Year >= 9999 ||
                                 endDate.Value.Year >= 2000 &&
                                 endDate.Value.Year <= 2100)
                .WithErrorCode("LeaveSvc:ERR_LT_00024")
                .WithMessage("EndDate year must be between 2000 and 2100.");

            // Cross-field validation: StartDate must be before or equal to EndDate
            RuleFor(x => x.StartDate)
                .Must((dto, startDate) =>
                {
                    // A MinValue EndDate counts as no end date, so ordering is not checked.
                    if (dto.EndDate.HasValue && dto.EndDate.Value != DateTime.MinValue)
                    {
                        // Time of day counts: a start at 2024-03-01 12:00 fails against an end at
                        // 2024-03-01 00:00. Equal values pass.
                        return startDate <= dto.EndDate.Value;
                    }
                    // With no end date, any start passes.
                    return true;
                })
                .WithErrorCode("LeaveSvc:ERR_LT_00025")
                .WithMessage("Start date cannot be later than the end date")
                .When(x => x.StartDate != DateTime.MinValue && x.EndDate != null && x.EndDate.Value != DateTime.MinValue);
        }
    }
}
