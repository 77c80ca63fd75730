using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using ZENVELIX.LeaveSvc.EmployeeLeaveExperienceEntitlements;
using ZENVELIX.LeaveSvc.EmployeeLeaveTypes;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Experience
{
    /// <summary>
    /// UI Consumption Layer: Assignment to master (auto), Customization, Revert to Master.
    /// </summary>
    public interface IExperienceEltAppService : IApplicationService
    {
        /// <summary>Assign an Experience leave type to an employee; fetches the master entitlements to clone automatically.</summary>
        Task<EmployeeLeaveTypeDto> AssignAsync(Guid employeeId, CreateExperienceLeaveTypeAssignmentDto input);

        /// <summary>
        /// Customize an existing Experience assignment's employee-specific entitlements only.
        /// </summary>
        Task<EmployeeLeaveTypeDto> CustomizeAsync(
            Guid employeeId,
            Guid leaveTypeId,
            EmployeeLeaveExperienceEntitlementDto customEntitlement);

        /// <summary>
        /// Revert an Experience assignment back to the master configuration;
        /// the revert path does a clean master-snapshot rebuild.
        /// </summary>
        Task<EmployeeLeaveTypeDto> RevertToMasterAsync(Guid employeeId, Guid leaveTypeId);
    }
}
