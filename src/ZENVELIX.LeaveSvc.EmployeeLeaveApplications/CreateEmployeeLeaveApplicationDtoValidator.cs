using FluentValidation;
using Microsoft.Extensions.Localization;
using ZENVELIX.LeaveSvc.Localization;
using System;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    /// <summary>
    /// Each rule reports its own error code, so one request can return several localized failures
    /// at once.
    /// </summary>
    public class CreateEmployeeLeaveApplicationDtoValidator : AbstractValidator<CreateEmployeeLeaveApplicationDto>
    {
        public CreateEmployeeLeaveApplicationDtoValidator(IStringLocalizer<LeaveSvcResource> localizer)
        {
            // Set cascade mode to continue validation after a rule fails
            ClassLevelCascadeMode = CascadeMode.Continue;

            // Enforce LeavePeriod as required (non-null)
            RuleFor(x => x.LeavePeriod)
                .NotNull()
                .WithMessage(localizer["LeaveSvc:00201"])
                .WithErrorCode("LeaveSvc:00201");

            // Validation Rule: Start Date (LeavePeriod.StartDate) must be provided when LeavePeriod is set
            RuleFor(x => x.LeavePeriod.StartDate)
                .NotEmpty()
                .WithMessage(localizer["LeaveSvc:00202"])
                .WithErrorCode("LeaveSvc:00202")
                .When(x => x.LeavePeriod != null);

            // Validation Rule: End Date (LeavePeriod.EndDate) must not be empty when it has a value
            RuleFor(x => x.LeavePeriod.EndDate)
                .NotEmpty()
                .WithMessage(localizer["LeaveSvc:00203"])
                .WithErrorCode("LeaveSvc:00203")
                .When(x => x.LeavePeriod != null && x.LeavePeriod.EndDate.HasValue);

            // Validation Rule: EndAt must never be less than StartAt
            RuleFor(x => x.LeavePeriod)
                .Must(leavePeriod =>
                {
                    // A missing period passes here, so only the NotNull rule above reports it and
                    // no duplicate error is raised.
                    if (leavePeriod == null) return true;
                    if (!leavePeriod.EndDate.HasValue) return true; // No end date means ongoing
                    // Equal dates pass, so a leave that starts and ends on the same day is valid.
                    return leavePeriod.EndDate.Value >= leavePeriod.StartDate;
                })
                .WithMessage(localizer["LeaveSvc:00204"])
                .WithErrorCode("LeaveSvc:00204");

            // Validation Rule: Duration Applied must be greater than 0
            RuleFor(x => x.DurationApplied)
                .GreaterThan(0)
                .WithMessage(localizer["LeaveSvc:00205"])
                .WithErrorCode("LeaveSvc:00205");

            // Validation Rule: Reason must not be empty and must not exceed 500 characters
            RuleFor(x => x.Reason)
                .NotEmpty()
                .WithMessage(localizer["LeaveSvc:00206"])
                .WithErrorCode("LeaveSvc:00206")
                .MaximumLength(500)
                .WithMessage(localizer["LeaveSvc:00207"])
                .WithErrorCode("LeaveSvc:00207");

            // Validation Rule: Cannot apply for both days and hours in the same application
            RuleFor(x => x)
                .Must(dto => ValidateApplicationDetailsMutualExclusivity(dto))
                .WithMessage(localizer["LeaveSvc:00107"])
                .WithErrorCode("LeaveSvc:00107");

            // Validation Rule: Cannot apply for hours if days are already applied
            RuleFor(x => x.ApplicationDetailsForDays)
                .NotEmpty()
                .When(x => x.ApplicationDetailsForDays != null && 
                          (x.ApplicationDetailsForHours == null || x.ApplicationDetailsForHours.Count == 0))
                .WithMessage(localizer["LeaveSvc:00208"])
                .WithErrorCode("LeaveSvc:00208");

            // Validation Rule: Cannot apply for days if hours are already applied
            RuleFor(x => x.ApplicationDetailsForHours)
                .NotEmpty()
                .When(x => x.ApplicationDetailsForHours != null && 
                          (x.ApplicationDetailsForDays == null || x.ApplicationDetailsForDays.Count == 0))
                .WithMessage(localizer["LeaveSvc:00209"])
                .WithErrorCode("LeaveSvc:00209");

            // Validation Rule: Application Date must not be later than one day from now
            RuleFor(x => x.ApplicationDate)
                .LessThanOrEqualTo(DateTime.UtcNow.AddDays(1))
                .When(x => x.ApplicationDate.HasValue && x.ApplicationDate.Value != DateTime.MinValue)
                .WithMessage(localizer["LeaveSvc:00212"])
                .WithErrorCode("LeaveSvc:00212");

            // DateTime.MinValue is treated like no value, so a default-initialized date skips the
            // check. For example, an end date of day 10 with a rejoining date of day 10 fails,
            // while day 11 passes.
            RuleFor(x => x.RejoiningDate)
                .Must((dto, rejoiningDate) =>
                {
                    // These checks repeat the When conditions, so the predicate never reads a
                    // missing period or end date even if it runs alone.
                    if (!rejoiningDate.HasValue || rejoiningDate.Value == DateTime.MinValue) return true;
                    if (dto.LeavePeriod == null || !dto.LeavePeriod.EndDate.HasValue) return true;
                    
                    // Rejoining date must be strictly after the end of leave period
                    return rejoiningDate.Value > dto.LeavePeriod.EndDate.Value;
                })
                .When(x => x.RejoiningDate.HasValue && x.RejoiningDate.Value != DateTime.MinValue && 
                          x.LeavePeriod != null && x.LeavePeriod.EndDate.HasValue)
                .WithMessage(localizer["LeaveSvc:00213"])
                .WithErrorCode("LeaveSvc:00213");
        }

        /// <summary>
        /// Validation rule: Cannot apply for both days and hours in the same application
        /// </summary>
        private bool ValidateApplicationDetailsMutualExclusivity(CreateEmployeeLeaveApplicationDto dto)
        {
            // A null list and an empty list both count as absent, because a null Count makes the
            // comparison false.
            bool hasDays = dto.ApplicationDetailsForDays?.Count > 0;
            bool hasHours = dto.ApplicationDetailsForHours?.Count > 0;

            // Cannot have both
            if (hasDays && hasHours)
                return false;

            // Must have at least one
            if (!hasDays && !hasHours)
                return false;

            // This is reached only when exactly one list has entries. Both or neither fails with
            // 00107.
            return true;
        }
    }
}
