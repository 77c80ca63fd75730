// Stand-in for the compensation and benefits service's ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers.EarningTypeInfo.
namespace ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers;

public class EarningTypeInfo
{
}
