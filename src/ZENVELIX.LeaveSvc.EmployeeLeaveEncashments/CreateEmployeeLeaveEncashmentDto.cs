/*
 * Input for creating a leave encashment request. It holds the application date, the date the
 * balance is taken as of, and the quantity to encash. Remarks and attachments are optional.
 */
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveEncashments
{
    public class CreateEmployeeLeaveEncashmentDto
    {
        public DateTime ApplicationDate { get; set; }
        public DateTime EncashBalanceAsOn { get; set; }
        public decimal EncashmentQuantity { get; set; }
        public string? Remarks { get; set; }
        public ICollection<FileAttachmentObject>? Documents { get; set; }
    }
}
