/*
 * Declares create, update, get, list and delete for leave telemetry records, all scoped under an
 * employee leave map id and an employee leave type id. A single read picks its record by a date
 * validity rather than by id. Delete takes the record id as a string, while update takes a Guid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.LeaveTypes;

namespace ZENVELIX.LeaveSvc.LeaveTelemetrics
{
    public interface ILeaveTelemetryAppService : IApplicationService
    {
        Task<LeaveTelemetryDto> CreateAsync(Guid employeeLeaveMapId, Guid employeeLeaveTypeId, CreateLeaveTelemetryDto leaveTelemetry);

        Task<LeaveTelemetryDto> UpdateAsync(Guid employeeLeaveMapId, Guid employeeLeaveTypeId, Guid leaveTelemetryId, UpdateLeaveTelemetryDto leaveTelemetry);

        Task<LeaveTelemetryDto> GetAsync(Guid employeeLeaveMapId, Guid employeeLeaveTypeId, DateValidityDto dateValidity);

        Task<IEnumerable<LeaveTelemetryDto>> GetListAsync(Guid employeeLeaveMapId, Guid employeeLeaveTypeId);

        Task DeleteAsync(Guid employeeLeaveMapId, Guid employeeLeaveTypeId, string id);
    }
}
