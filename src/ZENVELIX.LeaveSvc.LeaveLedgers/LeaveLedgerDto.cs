/*
 * Describes one leave ledger entry for output: its date, transaction type, leave added and used,
 * balance and unit, plus the accrual entries it drew on, each with the balance it reduced.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.LeaveLedgers
{
    public class LeaveLedgerAccrualRefInfoDto
    {
        public string Id { get; set; }
        public decimal BalanceReduced { get; set; }
    }

    /// <summary>
    /// The key is a string rather than a Guid, and the decimal amounts allow fractions such as 0.5.
    /// </summary>
    public class LeaveLedgerDto : FullAuditedEntityDto<string>
    {
        public DateTime Date { get; set; }
        public LeaveLedgerTransactionTypeEnum TransactionType { get; set; }
        public decimal LeaveAdded { get; set; }
        public decimal LeaveUsed { get; set; }
        public LeaveUnit UnitOfLeave { get; set; }
        public decimal LeaveBalance { get; set; }
        public string? Remarks { get; set; }
        public decimal? AccuralBalance { get; set; }
        public List<LeaveLedgerAccrualRefInfoDto> AccrualReferenceIds { get; set; }
    }
}
