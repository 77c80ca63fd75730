using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common.Restrictions;

using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.Restrictions;

/// <summary>
/// Restriction settings shared by leave types. Several rules reuse DurationsLimit: past date,
/// minimum and maximum per application, minimum gap and upload threshold.
/// </summary>
public interface IRestrictionDto
{

    /// <summary>
    /// Typed by CalendarDayTypeEnum. Changing the enum changes what this property can hold for
    /// every implementer.
    /// </summary>
    CalendarDayTypeEnum CountDayAs { get; set; }
    /// <summary>
    /// The sandwich policy.
    /// </summary>
    SandwichPolicy Sandwich { get; set; }
    /// <summary>
    /// Exceed leave balance option.
    /// </summary>
    ExceedLeaveBalance ExceedLeaveBalanceOption { get; set; }
    /// <summary>
    /// Allowed leave durations.
    /// </summary>
    LeaveDurationsAllowed LeaveDurationsAllowed { get; set; }
    /// <summary>
    /// Annual vacation advance-pay rule (KSA).
    /// </summary>
    AdvancePayRequestKSA AnnualVacationRuleKSA { get; set; }
    /// <summary>
    /// Past-date usage policy.
    /// </summary>
    DurationsLimit PastDateRule { get; set; }
    /// <summary>
    /// Future-dated grants.
    /// </summary>
    GrantFutureDates FutureDateRules { get; set; }
    /// <summary>
    /// Minimum leave per single application.
    /// </summary>
    DurationsLimit MinimumLeavePerApplication { get; set; }
    /// <summary>
    /// Maximum leave per single application.
    /// </summary>
    DurationsLimit MaximumLeavePerApplication { get; set; }
    /// <summary>
    /// Minimum gap between two applications.
    /// </summary>
    DurationsLimit MinimumGapBetweenTwoApplication { get; set; }
    /// <summary>
    /// Max number of applications allowed.
    /// </summary>
    MaximumApplicationAllowed MaximumApplicationAllowed { get; set; }
    /// <summary>
    /// Rejoining confirmation requirement.
    /// </summary>
    bool IsRejoiningConfirmationRequired { get; set; }
    /// <summary>
    /// Upload-file requirement when the leave exceeds a duration.
    /// </summary>
    DurationsLimit UploadFileIfLeaveExceeds { get; set; }
}
