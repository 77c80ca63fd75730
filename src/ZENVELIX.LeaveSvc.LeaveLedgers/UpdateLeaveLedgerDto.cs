/*
 * Holds the replacement values for an existing ledger entry, sent to UpdateAsync; its properties
 * mirror CreateLeaveLedgerDto one for one.
 */
using System;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.Common.Enums.Leave;
namespace ZENVELIX.LeaveSvc.LeaveLedgers
{
    public class UpdateLeaveLedgerDto 
    {
        public DateTime Date { get; set; }
        public LeaveLedgerTransactionTypeEnum TransactionType { get; set; }
        public int LeaveAdded { get; set; }
        public int LeaveUsed { get; set; }
        public LeaveUnit UnitOfLeave { get; set; }
        public int LeaveBalance { get; set; }
        public string Remarks { get; set; }
    }
 }
