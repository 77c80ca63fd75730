/*
 * Maps each manual balance-adjustment reason to the directions it permits, in one private table
 * read by both methods.
 */
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>The directions each manual balance-adjustment reason permits.</summary>
public static class LeaveBalanceAdjustmentReasonRules
{
    private static readonly Dictionary<LeaveBalanceAdjustmentCategoryEnum, LeaveBalanceAdjustmentDirectionEnum[]> AllowedDirections = new()
    {
        [LeaveBalanceAdjustmentCategoryEnum.EncashmentDeduction] = [LeaveBalanceAdjustmentDirectionEnum.Debit]
    };

    /// <summary>
    /// A reason missing from the table, such as None, gives false for any direction.
    /// EncashmentDeduction gives true only with Debit.
    /// </summary>
    public static bool IsDirectionAllowed(LeaveBalanceAdjustmentCategoryEnum reason, LeaveBalanceAdjustmentDirectionEnum direction)
        => AllowedDirections.TryGetValue(reason, out var allowed) && allowed.Contains(direction);

    /// <summary>
    /// For EncashmentDeduction this gives "Allowed: Debit.", because string.Join writes the enum
    /// names.
    /// </summary>
    public static string DescribeAllowedDirections(LeaveBalanceAdjustmentCategoryEnum reason)
        => AllowedDirections.TryGetValue(reason, out var allowed)
            ? $"Allowed: {string.Join(" or ", allowed)}."
            : "No direction is allowed for this reason.";
}
