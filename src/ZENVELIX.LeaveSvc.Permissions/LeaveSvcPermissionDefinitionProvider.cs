/*
 * Registers the leave service's permissions with the ABP permission system, which calls Define
 * while it builds its permission definitions. There is one group, "LeaveSvc", holding seven parent
 * permissions, each with its own child permissions. Every name comes from a LeaveSvcPermissions
 * constant, and every display name is a key looked up in LeaveSvcResource. A new permission needs
 * both a constant and an AddPermission or AddChild call here, because GetAll lists the constants
 * whether or not they are registered.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.Permissions;

public class LeaveSvcPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// Each parent's children are added through the definition that AddPermission returns, so they
    /// nest under it. The AddChild calls run in a fixed order, and that order is how the children
    /// are listed within their parent.
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
        // The localization key must exist in LeaveSvcResource. If it doesn't, the key text itself
        // is shown as the display name.
        var group = context.AddGroup(LeaveSvcPermissions.GroupName, L("Permission:LeaveSvc"));

        // Leave Configuration Permissions
        var leaveConfiguration = group.AddPermission(LeaveSvcPermissions.LeaveConfiguration.Default, L("Permission:LeaveConfiguration"));
        // Create is added before View here, even though the constants declare View first. It is
        // the call order here that decides how they are listed.
        leaveConfiguration.AddChild(LeaveSvcPermissions.LeaveConfiguration.Create, L("Permission:LeaveConfiguration.Create"));
        leaveConfiguration.AddChild(LeaveSvcPermissions.LeaveConfiguration.View, L("Permission:LeaveConfiguration.View"));
        leaveConfiguration.AddChild(LeaveSvcPermissions.LeaveConfiguration.Edit, L("Permission:LeaveConfiguration.Edit"));
        leaveConfiguration.AddChild(LeaveSvcPermissions.LeaveConfiguration.Delete, L("Permission:LeaveConfiguration.Delete"));

        // Leave Application Permissions
        var leaveApplication = group.AddPermission(LeaveSvcPermissions.LeaveApplication.Default, L("Permission:LeaveApplication"));
        leaveApplication.AddChild(LeaveSvcPermissions.LeaveApplication.Create, L("Permission:LeaveApplication.Create"));
        leaveApplication.AddChild(LeaveSvcPermissions.LeaveApplication.View, L("Permission:LeaveApplication.View"));
        leaveApplication.AddChild(LeaveSvcPermissions.LeaveApplication.Edit, L("Permission:LeaveApplication.Edit"));
        leaveApplication.AddChild(LeaveSvcPermissions.LeaveApplication.Delete, L("Permission:LeaveApplication.Delete"));
        // Withdraw exists only for leave applications, beside the usual create, view, edit and
        // delete children.
        leaveApplication.AddChild(LeaveSvcPermissions.LeaveApplication.Withdraw, L("Permission:LeaveApplication.Withdraw"));

        // EmployeeLeaveMap Permissions
        var employeeLeaveMap = group.AddPermission(LeaveSvcPermissions.EmployeeLeaveMap.Default, L("Permission:EmployeeLeaveMap"));
        employeeLeaveMap.AddChild(LeaveSvcPermissions.EmployeeLeaveMap.Create, L("Permission:EmployeeLeaveMap.Create"));
        employeeLeaveMap.AddChild(LeaveSvcPermissions.EmployeeLeaveMap.View, L("Permission:EmployeeLeaveMap.View"));
        employeeLeaveMap.AddChild(LeaveSvcPermissions.EmployeeLeaveMap.Edit, L("Permission:EmployeeLeaveMap.Edit"));
        employeeLeaveMap.AddChild(LeaveSvcPermissions.EmployeeLeaveMap.Delete, L("Permission:EmployeeLeaveMap.Delete"));
        // Export and Import are registered only under the employee leave map.
        employeeLeaveMap.AddChild(LeaveSvcPermissions.EmployeeLeaveMap.Export, L("Permission:EmployeeLeaveMap.Export"));
        employeeLeaveMap.AddChild(LeaveSvcPermissions.EmployeeLeaveMap.Import, L("Permission:EmployeeLeaveMap.Import"));

        // Leave Resumption Permissions
        var leaveResumption = group.AddPermission(LeaveSvcPermissions.LeaveResumption.Default, L("Permission:LeaveResumption"));
        // Leave resumption has a single child, Process.
        leaveResumption.AddChild(LeaveSvcPermissions.LeaveResumption.Process, L("Permission:LeaveResumption.Process"));

        // Leave Encashment Permissions
        var leaveEncashment = group.AddPermission(LeaveSvcPermissions.LeaveEncashment.Default, L("Permission:LeaveEncashment"));
        // Encashment gets Create, Edit and Delete children, and nothing else is registered under
        // it.
        leaveEncashment.AddChild(LeaveSvcPermissions.LeaveEncashment.Create, L("Permission:LeaveEncashment.Create"));
        leaveEncashment.AddChild(LeaveSvcPermissions.LeaveEncashment.Edit, L("Permission:LeaveEncashment.Edit"));
        leaveEncashment.AddChild(LeaveSvcPermissions.LeaveEncashment.Delete, L("Permission:LeaveEncashment.Delete"));

        // Employee Leave Admin Permissions
        var employeeLeaveAdmin = group.AddPermission(LeaveSvcPermissions.EmployeeLeaveTypeAdmin.Default, L("Permission:EmployeeLeaveType"));
        // These names and localization keys use the "EmployeeLeaveType" segment, not the class
        // name EmployeeLeaveTypeAdmin. For example, this resolves to
        // "LeaveSvc.EmployeeLeaveType.Customize".
        employeeLeaveAdmin.AddChild(LeaveSvcPermissions.EmployeeLeaveTypeAdmin.Customize, L("Permission:EmployeeLeaveType.Customize"));
        employeeLeaveAdmin.AddChild(LeaveSvcPermissions.EmployeeLeaveTypeAdmin.RevertCustom, L("Permission:EmployeeLeaveType.RevertCustom"));

        // Accrual Ledger Permissions
        var accrualLedger = group.AddPermission(LeaveSvcPermissions.AccrualLedger.Default, L("Permission:AccrualLedger"));
        // The four ledger operations are registered as separate children, so each one can be
        // granted on its own.
        accrualLedger.AddChild(LeaveSvcPermissions.AccrualLedger.LoadOpeningBalance, L("Permission:AccrualLedger.LoadOpeningBalance"));
        accrualLedger.AddChild(LeaveSvcPermissions.AccrualLedger.ReverseOpeningBalance, L("Permission:AccrualLedger.ReverseOpeningBalance"));
        accrualLedger.AddChild(LeaveSvcPermissions.AccrualLedger.RunDivergenceCheck, L("Permission:AccrualLedger.RunDivergenceCheck"));
        accrualLedger.AddChild(LeaveSvcPermissions.AccrualLedger.AdjustBalance, L("Permission:AccrualLedger.AdjustBalance"));
    }

    /// <summary>
    /// Wraps a key in a LocalizableString bound to LeaveSvcResource. The text is resolved when it
    /// is displayed, not when it is defined.
    /// </summary>
    private static LocalizableString L(string name)
       => LocalizableString.Create<LeaveSvcResource>(name);
}
