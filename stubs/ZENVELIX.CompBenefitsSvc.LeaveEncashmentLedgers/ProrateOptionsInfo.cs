// Stand-in for the compensation and benefits service's ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers.ProrateOptionsInfo.
namespace ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers;

public class ProrateOptionsInfo
{
}
