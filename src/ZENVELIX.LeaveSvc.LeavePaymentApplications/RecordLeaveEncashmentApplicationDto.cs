/*
 * Adds optional approval remarks to the shared encashment application input.
 */
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.LeavePaymentApplications
{
    public class RecordLeaveEncashmentApplicationDto : LeaveEncashmentApplicationInputBaseDto
    {
        public string? ApprovalRemarks { get; set; }
    }
}
