/*
 * Holds the restriction settings resolved for a leave application. Most fields, plus
 * AllowedDateRange, are filled by MapFromRestrictions, which computes the range from the past and
 * future date rules. PreviousLeaveApplicationDate and ApplicationsMadeWithinPeriod are not set by
 * that mapping.
 */
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Restrictions;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;
public class EmployeeLeaveApplicationRestrictionsDto
{
    public Guid RestrictionId { get; set; }
    public CalendarDayTypeEnum CountDayAs { get; set; }
    public SandwichPolicy Sandwich { get; set; }
    public ExceedLeaveBalance ExceedLeaveBalanceOption { get; set; }
    public LeaveDurationsAllowed LeaveDurationsAllowed { get; set; }
    public AdvancePayRequestKSA AnnualVacationRuleKSA { get; set; }
    public DurationsLimit PastDateRule { get; set; }
    public GrantFutureDates FutureDateRules { get; set; }
    public DurationsLimit MinimumLeavePerApplication { get; set; }
    public DurationsLimit MaximumLeavePerApplication { get; set; }
    public bool IsRejoiningConfirmationRequired { get; set; }
    public DurationsLimit UploadFileIfLeaveExceeds { get; set; }
    public MaximumApplicationAllowed MaximumApplicationAllowed { get; set; }
    public DurationsLimit MinimumGapBetweenTwoApplication { get; set; }
    /// <summary>
    /// The bounds are computed from DateTime.Today at mapping time, so a DTO kept past midnight
    /// still holds the previous day's range.
    /// </summary>
    public AllowedDateRangeDto AllowedDateRange { get; set; }
    public DateTime PreviousLeaveApplicationDate { get; set; }
    public int ApplicationsMadeWithinPeriod { get; set; }
}
