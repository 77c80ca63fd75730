/*
 * Holds the settings sent to update an existing restriction, found by Id. Its validator registers
 * only the shared rules from RestrictionDtoValidatorBase, through AddCommonRules.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Restrictions;
using FluentValidation;

namespace ZENVELIX.LeaveSvc.Restrictions;

public class UpdateRestrictionDto : IRestrictionDto
{

    public Guid Id { get; set; }
    public CalendarDayTypeEnum CountDayAs { get; set; }
    public SandwichPolicy Sandwich { get; set; }
    public ExceedLeaveBalance ExceedLeaveBalanceOption { get; set; }
    public LeaveDurationsAllowed LeaveDurationsAllowed { get; set; }
    public DurationsLimit PastDateRule { get; set; }
    public GrantFutureDates FutureDateRules { get; set; }
    public DurationsLimit MinimumLeavePerApplication { get; set; }
    public DurationsLimit MaximumLeavePerApplication { get; set; }
    public DurationsLimit MinimumGapBetweenTwoApplication { get; set; }
    public MaximumApplicationAllowed MaximumApplicationAllowed { get; set; }
    public bool IsRejoiningConfirmationRequired { get; set; }
    public DurationsLimit UploadFileIfLeaveExceeds { get; set; }
    /// <summary>
    /// Starts as a new instance, so it is not null when a payload leaves it out. It can still
    /// become null if a caller assigns null explicitly.
    /// </summary>
    public AdvancePayRequestKSA AnnualVacationRuleKSA { get; set; } = new AdvancePayRequestKSA();
}

public class UpdationRestrictionDtoValidator : RestrictionDtoValidatorBase<UpdateRestrictionDto>
{
    public UpdationRestrictionDtoValidator()
    {
        // The common rules are registered here in the constructor, so they are in place before any
        // validation runs.
        AddCommonRules();
    }
}
