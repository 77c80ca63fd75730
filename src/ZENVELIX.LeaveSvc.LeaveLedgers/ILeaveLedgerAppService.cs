/*
 * Declares the leave ledger operations. Each is scoped by a Guid employee leave type id, while
 * ledger entries themselves are addressed by string ids.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
namespace ZENVELIX.LeaveSvc.LeaveLedgers
{
    public interface ILeaveLedgerAppService
    {
        Task<LeaveLedgerDto> CreateAsync(Guid employeeLeaveTypeId, CreateLeaveLedgerDto leaveLedger);
        /// <summary>
        /// Batch form of CreateAsync that takes several entries under one employee leave type id.
        /// </summary>
        Task<IEnumerable<LeaveLedgerDto>> SeedLedgerListAsync(Guid employeeLeaveTypeId, List<CreateLeaveLedgerDto> createLeaveLedgerDtos);
        /// <summary>
        /// Both the leave type id and the ledger id are needed to locate the entry.
        /// </summary>
        Task<LeaveLedgerDto> UpdateAsync(Guid employeeLeaveTypeId, string leaveLedgerId, UpdateLeaveLedgerDto leaveLedger);
        Task<LeaveLedgerDto> GetAsync(Guid employeeLeaveTypeId, string id);
        Task<IEnumerable<LeaveLedgerDto>> GetListAsync(Guid employeeLeaveTypeId);
        Task DeleteAsync(Guid employeeLeaveTypeId, string id);
    }
 }
