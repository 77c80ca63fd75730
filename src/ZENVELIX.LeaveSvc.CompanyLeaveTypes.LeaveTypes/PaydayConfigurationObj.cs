/*
 * Declares PaydayConfigurationObj for leave types. The class has no members.
 */
namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes;

public class PaydayConfigurationObj
{
}
