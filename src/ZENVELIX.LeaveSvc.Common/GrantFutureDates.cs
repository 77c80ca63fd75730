namespace ZENVELIX.LeaveSvc.Common;

/// <summary>Future-dated requests: allowed up to Limit ahead, with a lead time required before the date.</summary>
public class GrantFutureDates
{
    public bool IsAllowed { get; set; }
    public int Limit { get; set; }
    public int LeadTimeRequired { get; set; }
}
