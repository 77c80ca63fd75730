// Stand-in for the compensation and benefits service's ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers.AccrualCalculationBreakupDto.
namespace ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers;

public class AccrualCalculationBreakupDto
{
}
