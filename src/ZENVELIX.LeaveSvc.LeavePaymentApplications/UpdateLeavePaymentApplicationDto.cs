/*
 * Input for updating a leave payment application; ApplicationDate is nullable, so an omitted date
 * arrives as null rather than as default.
 */
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.LeavePaymentApplications
{
    public class UpdateLeavePaymentApplicationDto
    {
        public DateTime? ApplicationDate { get; set; }
        public decimal NoOfDaysApplied { get; set; }
        public LeaveUnit UnitOfLeave { get; set; }
        public ICollection<DocumentInfo> Attachments { get; set; }
        public string? ApplicationRemarks { get; set; }
    }
}
