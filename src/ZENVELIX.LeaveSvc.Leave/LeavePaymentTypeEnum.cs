/*
 * Declares a leave payment type enum with no members; its only named value is none.
 */
namespace ZENVELIX.LeaveSvc.Leave;

public enum LeavePaymentTypeEnum
{
}
