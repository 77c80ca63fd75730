/*
 * Copies a restriction configuration onto a leave application's restrictions DTO and turns its
 * past and future date rules into date bounds counted from today. With a restriction,
 * MapFromRestrictions sets the copied fields and then computes AllowedDateRange. With null, it
 * calls InitializeDefaults and returns. ELATaskCreationDto only wraps a task approval input.
 */
using System;
using ZENVELIX.LeaveSvc.Restrictions;
using ZENVELIX.TaskMgmtSvc.TaskApprovals;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public static class ELADtoExtensionMethods
{
    public static void MapFromRestrictions(this EmployeeLeaveApplicationRestrictionsDto resolvedStaticRestrictionsDto, RestrictionDto restrictionDto)
    {
        // With no restriction, none of the fields below are written and AllowedDateRange is not
        // computed, so the target keeps the values it held before the call.
        if (restrictionDto == null)
        {
            resolvedStaticRestrictionsDto.InitializeDefaults();
            return;
        }
        resolvedStaticRestrictionsDto.RestrictionId = restrictionDto.Id;
        resolvedStaticRestrictionsDto.CountDayAs = restrictionDto.CountDayAs;
        resolvedStaticRestrictionsDto.Sandwich = restrictionDto.Sandwich;
        resolvedStaticRestrictionsDto.IsRejoiningConfirmationRequired = restrictionDto.IsRejoiningConfirmationRequired;
        resolvedStaticRestrictionsDto.ExceedLeaveBalanceOption = restrictionDto.ExceedLeaveBalanceOption;
        resolvedStaticRestrictionsDto.AnnualVacationRuleKSA = restrictionDto.AnnualVacationRuleKSA;
        resolvedStaticRestrictionsDto.PastDateRule = restrictionDto.PastDateRule;
        resolvedStaticRestrictionsDto.FutureDateRules = restrictionDto.FutureDateRules;


        resolvedStaticRestrictionsDto.LeaveDurationsAllowed = restrictionDto.LeaveDurationsAllowed;
        resolvedStaticRestrictionsDto.MinimumLeavePerApplication = restrictionDto.MinimumLeavePerApplication;
        resolvedStaticRestrictionsDto.MaximumLeavePerApplication = restrictionDto.MaximumLeavePerApplication;
        resolvedStaticRestrictionsDto.UploadFileIfLeaveExceeds = restrictionDto.UploadFileIfLeaveExceeds;
        resolvedStaticRestrictionsDto.MaximumApplicationAllowed = restrictionDto.MaximumApplicationAllowed;
        resolvedStaticRestrictionsDto.MinimumGapBetweenTwoApplication = restrictionDto.MinimumGapBetweenTwoApplication;
        // DateTime.Today is local midnight, so every bound is a plain date. A missing or
        // disallowed rule collapses its bound to today. Example: PastDateRule allowed with Limit
        // 30 gives PastDateLimit of today minus 30 days. FutureDateRules allowed with
        // LeadTimeRequired 2 and Limit 90 gives a lower bound of today plus 2 days and an upper
        // bound of today plus 90 days.
        var today = DateTime.Today;
        var pastDateRule = restrictionDto.PastDateRule;
        var futureDateRules = restrictionDto.FutureDateRules;
        resolvedStaticRestrictionsDto.AllowedDateRange = new AllowedDateRangeDto
        {
            PastDateLimit = pastDateRule?.IsAllowed == true ? today.AddDays(-(double)pastDateRule.Limit) : today,
            FutureDateLimitLowerbound = futureDateRules?.IsAllowed == true ? today.AddDays(futureDateRules.LeadTimeRequired) : today,
            FutureDateLimitUpperbound = futureDateRules?.IsAllowed == true ? today.AddDays(futureDateRules.Limit) : today
        };

    }

    public static void InitializeDefaults(this EmployeeLeaveApplicationRestrictionsDto resolvedStaticRestrictionsDto)
    {
    }

}

public class ELATaskCreationDto
{
    public TaskApprovalInputDto TaskDto { get; set; }
}
