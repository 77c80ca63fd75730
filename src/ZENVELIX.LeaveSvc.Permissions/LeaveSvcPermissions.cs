/*
 * Builds permission names as compile-time dotted strings: the group name, then an area, then an
 * action. For example, LeaveApplication.Withdraw is "LeaveSvc.LeaveApplication.Withdraw". Each
 * nested class holds one area, and its Default is the parent name that the definition provider
 * registers. Granted permissions are stored against these strings, so changing a value orphans
 * existing grants made under the old one.
 */
using Volo.Abp.Reflection;

namespace ZENVELIX.LeaveSvc.Permissions;

public class LeaveSvcPermissions
{
    public const string GroupName = "LeaveSvc";

    /// <summary>
    /// Uses reflection to collect every public constant in this class and its nested classes. The
    /// result includes GroupName "LeaveSvc" along with every permission name.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(LeaveSvcPermissions));
    }

    public static class LeaveConfiguration
    {
        /// <summary>
        /// Every other constant in this class is built from Default, so renaming the area here
        /// renames all of its actions.
        /// </summary>
        public const string Default = GroupName + ".LeaveConfiguration";
        public const string View   = Default + ".View";
        public const string Create = Default + ".Create";
        public const string Edit   = Default + ".Edit";
        public const string Delete = Default + ".Delete";
    }

    public static class LeaveApplication
    {
        public const string Default  = GroupName + ".LeaveApplication";
        public const string View     = Default + ".View";
        public const string Create   = Default + ".Create";
        public const string Edit     = Default + ".Edit";
        public const string Delete   = Default + ".Delete";
        public const string Withdraw = Default + ".Withdraw";
    }

    public static class EmployeeLeaveMap
    {
        public const string Default = GroupName + ".EmployeeLeaveMap";
        public const string View    = Default + ".View";
        public const string Create  = Default + ".Create";
        public const string Edit    = Default + ".Edit";
        public const string Delete  = Default + ".Delete";
        public const string Export  = Default + ".Export";
        public const string Import  = Default + ".Import";
    }

    public static class LeaveResumption
    {
        public const string Default = GroupName + ".LeaveResumption";
        public const string Process = Default + ".Process";
    }

    public static class LeaveEncashment
    {
        public const string Default = GroupName + ".LeaveEncashment";
        public const string Create = Default + ".Create";
        public const string Edit = Default + ".Edit";
        public const string Delete = Default + ".Delete";
    }

    public static class EmployeeLeaveTypeAdmin
    {
        /// <summary>
        /// The segment is "EmployeeLeaveType", which differs from the class name. The localization
        /// keys in the provider use the same segment.
        /// </summary>
        public const string Default      = GroupName + ".EmployeeLeaveType";
        public const string Customize    = Default + ".Customize";
        public const string RevertCustom = Default + ".RevertCustom";
    }

    public static class AccrualLedger
    {
        public const string Default = GroupName + ".AccrualLedger";
        public const string LoadOpeningBalance = Default + ".LoadOpeningBalance";
        public const string ReverseOpeningBalance = Default + ".ReverseOpeningBalance";
        public const string RunDivergenceCheck = Default + ".RunDivergenceCheck";
        public const string AdjustBalance = Default + ".AdjustBalance";
    }
}
