// Stand-in for the compensation and benefits service's ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers.AmountCalculationRuleDto.
namespace ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers;

public class AmountCalculationRuleDto
{
}
