/*
 * Checks one accrual setting. The frequency must be a defined accrual type and the details node
 * must be present. The one detail sub-object that matches the chosen frequency must also be set.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using FluentValidation;

namespace ZENVELIX.LeaveSvc.FixedLeaveEntitlements;

public class AccrualPropertyValidator : AbstractValidator<AccrualProperty>
{
    public AccrualPropertyValidator()
    {
        RuleFor(x => x.Frequency)
            .IsInEnum()
            .WithMessage("Frequency must be a valid accrual type.");
        RuleFor(x => x.AccrualDetails)
            .NotNull()
            .WithMessage("Accrual details are required.");
        // This rule runs on the whole object because it needs both Frequency and AccrualDetails. A
        // null details node or an undefined frequency fails here as well as in the rule above, so
        // the caller gets two errors.
        RuleFor(x => x)
            .Must(HasValidAccrualDetail)
            .WithMessage("Invalid accrual details for the selected frequency.");
    }

    private bool HasValidAccrualDetail(AccrualProperty accrual)
    {
        if (accrual.AccrualDetails == null) return false;
        // Only the sub-object for the selected frequency is checked. For example, Monthly with
        // MonthlyAccrual set passes whatever else is filled in, and Weekly with only
        // MonthlyAccrual set fails.
        return accrual.Frequency switch
        {
            AccrualTypeEnum.OneTime => accrual.AccrualDetails.OneTimeAccrual != null,
            AccrualTypeEnum.Weekly => accrual.AccrualDetails.WeeklyAccrual != null,
            AccrualTypeEnum.BiWeekly => accrual.AccrualDetails.BiWeeklyAccrual != null,
            AccrualTypeEnum.Monthly => accrual.AccrualDetails.MonthlyAccrual != null,
            AccrualTypeEnum.Quarterly => accrual.AccrualDetails.QuarterlyAccrual != null,
            AccrualTypeEnum.HalfYearly => accrual.AccrualDetails.HalfYearlyAccrual != null,
            AccrualTypeEnum.Yearly => accrual.AccrualDetails.YearlyAccrual != null,
            _ => false
        };
    }
}
