namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Settlement status of a leave resumption in the compensation and benefits service.</summary>
public enum CompBenefitSettlementStatusEnum
{
}
