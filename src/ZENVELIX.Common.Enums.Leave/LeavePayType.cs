/*
 * How a leave is paid. An unset field holds 0, which is Undefined.
 */
namespace ZENVELIX.Common.Enums.Leave;

public enum LeavePayType
{
    Undefined = 0,
    Paid = 1,
    Unpaid = 2,
    Shared = 3,
    Terminal = 4
}
