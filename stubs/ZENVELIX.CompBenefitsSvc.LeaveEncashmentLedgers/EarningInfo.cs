// Stand-in for the compensation and benefits service's ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers.EarningInfo.
namespace ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers;

public class EarningInfo
{
}
