/*
 * Contract for an employee's leave ledger, keyed by employee leave type id, plus company-wide
 * Excel balance download, template and import operations. Unlike most services here it does not
 * extend IApplicationService.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.FileProcessing.ExcelProcessing;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveLedgers;

public interface IEmployeeLeaveLedgerAppService
{
    /// <summary>
    /// Both dates are nullable, so either end of the range may be omitted.
    /// </summary>
    Task<EmployeeLeaveLedgerDto> GetAsync(Guid employeeLeaveTypeId, DateTime? fromDate, 
        DateTime? toDate);

    Task<EmployeeLeaveLedgerBalanceDto> GetLeaveLedgerBalanceAsync(Guid employeeLeaveTypeId,
        DateTime asOnDate);

    Task<byte[]> DownloadLeaveBalance(Guid companyId);
    /// <summary>
    /// includeDate is a required bool with no default, so callers must choose template variant
    /// explicitly.
    /// </summary>
    Task<byte[]> DownloadLeaveBalanceImportTemplate(Guid companyId, bool includeDate);

    Task<ExcelProcessingResultDto> ImportLeaveBalance(Guid companyId, 
        Microsoft.AspNetCore.Http.IFormFile file);

    /// <summary>
    /// Takes a session reference rather than a file, and returns the same ExcelProcessingResultDto
    /// type as ImportLeaveBalance.
    /// </summary>
    Task<ExcelProcessingResultDto> ProcessLeaveBalance(Guid companyId, 
        Guid validSessionRef);

    /// <summary>
    /// Each tuple carries a date, a decimal amount and a LeaveUnit. The transaction type defaults
    /// to StandardApproval; its parameter is spelled transactioNType, and named-argument callers
    /// must use that exact casing.
    /// </summary>
    Task<EmployeeLeaveLedgerDto> AddLeaves(Guid employeeLeaveTypeId,
        Guid leaveApplicationId, List<Tuple<DateTime, decimal, LeaveUnit>> tuples,
        LeaveLedgerTransactionTypeEnum transactioNType = LeaveLedgerTransactionTypeEnum.StandardApproval);

    /// <summary>
    /// Defaults to CancelApproval and, unlike AddLeaves, takes no per-date amounts, only the leave
    /// application id.
    /// </summary>
    Task<EmployeeLeaveLedgerDto> CancelLeaves(Guid employeeLeaveTypeId,
        Guid leaveApplicationId,
        LeaveLedgerTransactionTypeEnum transactionType = LeaveLedgerTransactionTypeEnum.CancelApproval);
}
