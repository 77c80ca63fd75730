/*
 * Contract for company leave types: creating them in two ways, reading, updating and deleting them
 * by id, and listing enums for clients.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes
{
    public interface ICompanyLeaveTypeAppService : IApplicationService
    {
        /// <summary>
        /// Takes a tenant, a company, a name dictionary and a country code instead of a DTO, and
        /// returns a Guid just as CreateAsync does.
        /// </summary>
        Task<Guid> CreateAsyncRMQ(
            Guid tenantId,
            Guid companyId,
            Dictionary<string, NameProperty> companyName,
            string countryCode);
        Task<Guid> CreateAsync(
            CreateCompanyLeaveTypeDto input);
        Task<CompanyLeaveTypeDto> GetAsync(
            Guid id);

        Task DeleteAsync(
            Guid id);

        Task<CompanyLeaveTypeDto> UpdateAsync(
            Guid id,
            UpdateCompanyWithLeaveTypeDto input);

        /// <summary>
        /// The only synchronous member.
        /// </summary>
        ListOfEnumsDto GetEnums();
    }
}
