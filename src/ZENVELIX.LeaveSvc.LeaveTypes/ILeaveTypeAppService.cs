using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Applicables;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;

namespace ZENVELIX.LeaveSvc.LeaveTypes
{

    /// <summary>
    /// Leave-type management. Only the Fixed, Grant and Default create and update methods take
    /// tenantId explicitly. UpdateAnnualLeaveTypeAsync takes no leave type id, so its target comes
    /// from the input. GetAllLeaveTypeBasicAsync binds leaveType, entitlementType and PayType from
    /// the query string.
    /// </summary>
    public interface ILeaveTypeAppService : IApplicationService
    {
        /// <summary>
        /// Basic Details
        /// </summary>
        Task<LeaveTypeDto> GetBasicAsync(Guid companyId, Guid leaveTypeId);
        /// <summary>
        /// Get Type / Flags
        /// </summary>
        Task<LeaveTypeDto> GetAsync(Guid companyId, Guid leaveTypeId, bool getDetails);
        /// <summary>
        ///  Get List of Leave Types
        /// </summary>
        Task<PagedResultDto<LeaveTypeDto>> GetListAsync(GetListLeaveTypeDto input, bool getDetails);

        /// <summary>
        /// Delete Leave Type
        /// </summary>
        Task DeleteAsync(Guid companyId, Guid leaveTypeId);

        /// <summary>
        /// Create Fixed Leave Type
        /// </summary>
        Task<LeaveTypeDto> CreateFixedLeaveTypeAsync(Guid tenantId, Guid companyId, CreateFixedLeaveTypeDto input);

        /// <summary>
        /// Update Fixed Leave Type
        /// </summary>
        Task<LeaveTypeDto> UpdateFixedLeaveTypeAsync(Guid tenantId, Guid companyId, Guid leaveTypeId, UpdateFixedLeaveTypeDto input);
        /// <summary>
        /// create Grant Leave Type
        /// </summary>
        Task<LeaveTypeDto> CreateGrantLeaveTypeAsync(Guid tenantId, Guid companyId, CreateGrantLeaveTypeDto input);

        /// <summary>
        /// Update the Grant Leave Type
        /// </summary>
        Task<LeaveTypeDto> UpdateGrantLeaveTypeAsync(Guid tenantId, Guid companyId, Guid leaveTypeId, UpdateGrantLeaveTypeDto input);
        /// <summary>
        /// Create the Default Lv Type
        /// </summary>
        Task<LeaveTypeDto> CreateDefaultAsync(Guid tenantId, Guid companyId, CreateDefaultLeaveTypeDto input);

        /// <summary>
        /// Update the Default Lv Type
        /// </summary>
        Task<LeaveTypeDto> UpdateDefaultAsync(Guid tenantId, Guid companyId, Guid leaveTypeId, UpdateLeaveTypeDto input);
        /// <summary>
        /// Takes no companyId argument. Any scoping comes only from ApplicableForEmployeesDto.
        /// </summary>
        Task<IEnumerable<LeaveTypeDto>> GetApplicableLeaveTypesList(ApplicableForEmployeesDto applicableForEmployeesDto);
        /// <summary>
        /// Get leave types list
        /// </summary>
        Task<PagedResultDto<LTForListingDto>> GetLTForListingAsync(Guid companyId, LTForListingRequestDto input);

        /// <summary>
        /// Update Annual Leave Type
        /// </summary>
        Task<LeaveTypeDto> UpdateAnnualLeaveTypeAsync(Guid companyId, UpdateAnnualLeaveTypeDto input);
        /// <summary>
        /// Get the leave Type basics
        /// </summary>
        Task<LeaveTypeDto> GetLeaveTypeBasicAsync(Guid companyId, Guid leaveTypeId);
        /// <summary>
        /// Get list of leave type basics with optional filters
        /// </summary>
        Task<PagedResultDto<LeaveTypeBasicDto>> GetAllLeaveTypeBasicAsync(Guid companyId, [FromQuery] string leaveType, [FromQuery] LeaveEntitlementTypeEnum entitlementType, [FromQuery] LeavePayType PayType);
        /// <summary>
        /// Create a new leave type for a company
        /// </summary>
        Task<LeaveTypeDto> CreateLeaveTypeAsync(Guid companyId, CreateLeaveTypeDto input);

        /// <summary>
        /// Update basic information of a leave type
        /// </summary>
        Task<LeaveTypeDto> UpdateLeaveTypeAsync(Guid companyId, Guid id, UpdateLeaveTypeDto input);

        /// <summary>
        /// Delete a leave type
        /// </summary>
        Task DeleteLeaveTypeAsync(Guid companyId, Guid leaveTypeId);

        /// <summary>
        /// Update Leave Type Configuration Status
        /// </summary>
        Task<bool> UpdateLeaveTypeConfigurationStatusAsync(Guid companyId, Guid id);

        /// <summary>
        /// Takes the same company and id pair as UpdateLeaveTypeConfigurationStatusAsync.
        /// </summary>
        Task RevertToDraftAsync(Guid companyId, Guid id);

        /// <summary>
        /// Activates or deactivates a leave type.
        /// </summary>
        /// <param name="isActive">True to activate, False to deactivate</param>
        Task SetIsActiveAsync(Guid companyId, Guid leaveTypeId, bool isActive);

    }
}
