namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Settlement status of a leave payment in the compensation and benefits service.</summary>
public enum PaymentSettlementStatusInCBEnum
{
    None = 0
}
