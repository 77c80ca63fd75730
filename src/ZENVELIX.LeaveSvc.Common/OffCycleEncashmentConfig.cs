namespace ZENVELIX.LeaveSvc.Common;

/// <summary>Off-cycle encashment settings of a leave type.</summary>
public class OffCycleEncashmentConfig
{
}
