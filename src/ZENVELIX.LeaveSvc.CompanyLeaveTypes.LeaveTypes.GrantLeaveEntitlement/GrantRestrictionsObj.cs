/*
 * Groups the optional limits on grant credit requests. The past, minimum, maximum, gap and upload
 * limits reuse DurationsLimit with its IsAllowed flag, while future dates and per-period counts
 * have their own types.
 */
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Entitlements.Grants;

namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;

/// <summary>The restrictions on grant credit requests.</summary>
public class GrantRestrictionsObj
{
    public DurationsLimit? PastRequest { get; set; }
    public GrantFutureDates? FutureRequest { get; set; }
    public DurationsLimit? MinLimitForRequest { get; set; }
    public DurationsLimit? MaxLimitForRequest { get; set; }
    public MaxGrantRequestInPeriod? MaxRequestInPeriod { get; set; }
    public DurationsLimit? MinGapBetweenRequest { get; set; }
    public DurationsLimit? UploadFileIfLeaveExceeds { get; set; }
}
