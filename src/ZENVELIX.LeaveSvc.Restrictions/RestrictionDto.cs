using System;
using System.Linq;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Restrictions;

namespace ZENVELIX.LeaveSvc.Restrictions;

/// <summary>
/// Returned shape only. It does not implement IRestrictionDto, so RestrictionDtoValidatorBase rules
/// never run against it.
/// </summary>
public class RestrictionDto
{
    public Guid Id { get; set; }

    // Core Policies
    public CalendarDayTypeEnum CountDayAs { get; set; }                   // Calendar Days or Working Days (Default, Half, Full, Hours, Mid Year)             // Default settings for Session 1 or Session 2
    public SandwichPolicy? Sandwich { get; set; }                        // Not Count Holiday as Leave 
    public ExceedLeaveBalance? ExceedLeaveBalanceOption { get; set; }     // FixAmount when exceed LeaveBalance
    /// <summary>
    /// Nullable here, although creation rejects a null value.
    /// </summary>
    public LeaveDurationsAllowed? LeaveDurationsAllowed { get; set; }      // GivenDurations should be Half Only, Mid Year or Full / Should not Allow Half or Hourly
    public AdvancePayRequestKSA? AnnualVacationRuleKSA { get; set; }

    // Date Validations
    public DurationsLimit? PastDateRule { get; set; }
    public GrantFutureDates? FutureDateRules { get; set; }                  //Allowed in advance

    // Gap Rules
    public DurationsLimit? MinimumLeavePerApplication { get; set; }         // Apply at least 1 hour or 1 day onwards
    /// <summary>
    /// On input, this must be at least MinimumLeavePerApplication when both are allowed. For
    /// example, min 3 and max 3 pass, min 3 and max 2 fail.
    /// </summary>
    public DurationsLimit? MaximumLeavePerApplication { get; set; }          // No limit on max leave per applica
    public DurationsLimit? MinimumGapBetweenTwoApplication { get; set; }     // Will allow to apply new request after 15 days from last

    // Application Tracking
    public MaximumApplicationAllowed? MaximumApplicationAllowed { get; set; }      // Will allow max 5 times application request | Max Leave that this employee can apply within financial year

    // Additional Configurations
    public bool IsRejoiningConfirmationRequired { get; set; }              // confirmation required or not  | Attendance Policy
    /// <summary>
    /// On input, Limit must be above 0 when IsAllowed is true.
    /// </summary>
    public DurationsLimit? UploadFileIfLeaveExceeds { get; set; }
}
