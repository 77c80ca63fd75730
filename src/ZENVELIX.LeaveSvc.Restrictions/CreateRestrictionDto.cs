using System;
using System.Linq;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Restrictions;

namespace ZENVELIX.LeaveSvc.Restrictions;

/// <summary>
/// Implements IRestrictionDto, so validators built on RestrictionDtoValidatorBase can check it.
/// RestrictionDto has the same properties but does not implement that interface.
/// </summary>
public class CreateRestrictionDto: IRestrictionDto    {
    public Guid Id { get; set; }

    /// <summary>
    /// Must be a defined CalendarDayTypeEnum value. An undefined cast value fails validation.
    /// </summary>
    public CalendarDayTypeEnum CountDayAs { get; set; }                   // Calendar Days or Working Days (Default)             // Default settings for Session 1 or Session 2
    /// <summary>
    /// When null, every sandwich rule is skipped.
    /// </summary>
    public SandwichPolicy? Sandwich { get; set; }                        // Not Count Holiday as Leave 
                                           // Sandwich rule between holiday or weekend
    public ExceedLeaveBalance? ExceedLeaveBalanceOption { get; set; }     // FixAmount when exceed LeaveBalance
    /// <summary>
    /// Nullable in the type, but AddCommonRules rejects null. It also needs at least one duration
    /// flag set.
    /// </summary>
    public LeaveDurationsAllowed? LeaveDurationsAllowed { get; set; }      // GivenDurations should be Half Only, Mid Year or Full / Should not Allow Half or Hourly
    public AdvancePayRequestKSA? AnnualVacationRuleKSA { get; set; }
    public DurationsLimit? PastDateRule { get; set; }
    public GrantFutureDates? FutureDateRules { get; set; }                  //Allowed in advance

    public DurationsLimit? MinimumLeavePerApplication { get; set; }         // Apply at least 1 hour or 1 day onwards
    public DurationsLimit? MaximumLeavePerApplication { get; set; }          // No limit on max leave per applica
    public DurationsLimit? MinimumGapBetweenTwoApplication { get; set; }     // Will allow to apply new request after 15 days from last
    public MaximumApplicationAllowed? MaximumApplicationAllowed { get; set; }      // Will allow max 5 times application request | Max Leave that this employee can apply within financial year
    public bool IsRejoiningConfirmationRequired { get; set; }              // confirmation required or not  | Attendance Policy
    public DurationsLimit? UploadFileIfLeaveExceeds { get; set; }
}
