/*
 * Read shape grouping one employee's leave-ledger entries for a single employee leave type. It
 * includes the company, the employee's name and code, the localized leave type name, and ABP
 * full-audit fields.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.LeaveLedgers;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveLedgers
{
    public class EmployeeLeaveLedgerDto : FullAuditedEntityDto<Guid>
    {
        public Guid EmployeeLeaveTypeId { get; set; }
        public Guid CompanyId { get; set; }
        public Guid EmployeeId { get; set; }
        public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }
        public string EmployeeCode { get; set; }
        public Guid LeaveTypeId { get; set; }
        public Dictionary<string, NameProperty> LeaveTypeName { get; set; }
        public ICollection<LeaveLedgerDto> LeaveLedgers { get; set; }

    }
}
