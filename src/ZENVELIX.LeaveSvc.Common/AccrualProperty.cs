using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>How an entitlement accrues: its frequency and the details of that frequency.</summary>
public class AccrualProperty
{
    public AccrualTypeEnum Frequency { get; set; }
    public AccrualDetail? AccrualDetails { get; set; }
}
