using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers.OpeningBalance
{
    /// <summary>
    /// Opening balances for accrual ledgers, posted one employee at a time or through the two-step
    /// bulk import below.
    /// </summary>
    public interface IAccrualOpeningBalanceAppService : IApplicationService
    {
        /// <summary>
        /// Posts a first opening balance. Use ModifyAsync to replace an existing one.
        /// </summary>
        Task<OpeningBalanceResultDto> CreateAsync(
            Guid companyId,
            Guid employeeId,
            CreateOpeningBalanceRequestDto input);

        /// <summary>
        /// Supersede flow: creates a ledger if absent, otherwise loads it and always uses standard reversal
        /// -> restoration -> new opening ordering under one confirmed execution boundary.
        /// </summary>
        Task<OpeningBalanceResultDto> ModifyAsync(
            Guid companyId,
            Guid employeeId,
            ModifyOpeningBalanceRequestDto input);

        /// <summary>
        /// This is the same standard reversal that ModifyAsync runs before it restores and posts
        /// the new opening.
        /// </summary>
        Task<OpeningBalanceResultDto> ReverseAsync(
            Guid companyId,
            Guid employeeId,
            ReverseOpeningBalanceRequestDto input);

        /// <summary>IsImported (or any OpeningBalance row's) import batch metadata; null when not found.</summary>
        Task<OpeningBalanceImportAuditDto> GetImportAuditAsync(Guid companyId, Guid importSessionId);

        /// <summary>Read-only Import Audit Report list, most recent first.</summary>
        Task<List<OpeningBalanceImportAuditDto>> ListImportAuditAsync(Guid companyId, Guid? leaveTypeId, int skipCount = 0, int maxResultCount = 30);

        /// <summary>An .xlsx template for one leave type (or a generic all-leave-types
        /// template when <paramref name="leaveTypeId"/> is null).</summary>
        Task<byte[]> GenerateTemplateAsync(Guid companyId, Guid? leaveTypeId = null);

        /// <summary>
        /// Takes the ledger id together with the company and employee ids, so a ledger is never
        /// read outside its employee.
        /// </summary>
        Task<OpeningBalanceStateDto> GetStateAsync(Guid companyId, Guid employeeId, Guid ledgerId);

        // ------------------------------------------------------------------
        // Bulk import flow.
        // ------------------------------------------------------------------

        Task<ImportValidateResultDto> ValidateImportAsync(
            Guid companyId,
            OpeningBalanceImportMode mode,
            IFormFile file);

        /// <summary>
        /// Takes only the session id that a prior ValidateImportAsync produced; the file is not
        /// sent again. GetErrorReportAsync reports on that same validated session.
        /// </summary>
        Task<ImportProcessSummaryDto> ProcessImportAsync(Guid companyId, Guid importSessionId);

        /// <summary>An .xlsx error report (Row, Employee, Leave Type, Error) for one validated session.</summary>
        Task<byte[]> GetErrorReportAsync(Guid companyId, Guid importSessionId);
    }
}
