using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.GrantLeaveLedgers.OpeningBalance;

/// <summary>Grant opening-balance operator workflow.</summary>
public interface IGrantOpeningBalanceAppService : IApplicationService
{
    /// <summary>
    /// Creation and ReverseAsync are separate operations with their own request and response DTOs;
    /// this interface has no delete.
    /// </summary>
    Task<CreateGrantOpeningBalanceResponseDto> CreateOpeningBalanceAsync(
        Guid companyId, Guid employeeId, CreateGrantOpeningBalanceRequestDto input);

    /// <summary>
    /// Takes the same company and employee scope as creation; which entry to reverse can only come
    /// from the request DTO.
    /// </summary>
    Task<ReverseGrantOpeningBalanceResponseDto> ReverseAsync(
        Guid companyId, Guid employeeId, ReverseGrantOpeningBalanceRequestDto input);

    /// <summary>
    /// State is looked up by ledgerId and cycleId together; the leave type is not passed.
    /// </summary>
    Task<GrantOpeningBalanceStateDto> GetStateAsync(
        Guid companyId, Guid employeeId, Guid ledgerId, Guid cycleId);

    /// <summary>Generates the Excel template for a Grant cycle.</summary>
    Task<byte[]> GenerateTemplateAsync(Guid companyId, Guid leaveTypeId, Guid cycleId);

    /// <summary>Validates an uploaded Excel file.</summary>
    Task<GrantOpeningBalanceImportValidateResultDto> ValidateImportAsync(
        Guid companyId, Guid leaveTypeId, Guid cycleId,
        GrantOpeningBalanceImportMode mode, Microsoft.AspNetCore.Http.IFormFile file);

    /// <summary>Processes a previously validated import session.</summary>
    Task<GrantOpeningBalanceImportProcessSummaryDto> ProcessImportAsync(
        Guid companyId, Guid importSessionId);

    /// <summary>Gets a single import audit record.</summary>
    Task<GrantOpeningBalanceImportAuditDto> GetImportAuditAsync(
        Guid companyId, Guid importSessionId);

    /// <summary>Lists import audit records (optionally filtered) with offset/limit paging.</summary>
    Task<List<GrantOpeningBalanceImportAuditDto>> ListImportAuditAsync(
        Guid companyId, Guid? leaveTypeId, Guid? cycleId,
        int skipCount = 0, int maxResultCount = 30);

    /// <summary>Generates an Excel error report for an import session.</summary>
    Task<byte[]> GetErrorReportAsync(Guid companyId, Guid importSessionId);
}
