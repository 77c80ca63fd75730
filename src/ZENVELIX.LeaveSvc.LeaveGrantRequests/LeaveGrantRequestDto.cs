/*
 * Returns a stored leave grant request with the same fields as the create input, plus the Id and
 * the creation, modification and deletion audit fields inherited from ABP's FullAuditedEntityDto.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.LeaveGrantRequests
{
    public class LeaveGrantRequestDto : FullAuditedEntityDto<Guid>
    {
        public Guid CompanyId { get; set; }
        public Guid LeaveTypeId { get; set; }
        public Guid EmployeeLeaveTypeId { get; set; }
        public Guid EmployeeId { get; set; }
        public Guid EmployeePlaceholderId { get; set; }
        public Dictionary<string, EmployeeNameProperty> EmployeeName { get; set; }
        public EmployeeBasicReference ReportingTo { get; set; }
        public EmployeeBasicReference Approver { get; set; }
        public DateTime EffectiveFrom { get; set; }
        public ushort NumberOfDays { get; set; }
        public ApprovalStatusEnum ApprovalStatus { get; set; }
        /// <summary>
        /// Reason is not marked nullable here, while the create input marks it nullable.
        /// </summary>
        public string Reason { get; set; }
        public DateTime ApplicationDate { get; set; }
        public ICollection<DocumentInfo> Documents { get; set; }
    }
}
