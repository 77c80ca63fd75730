/*
 * Adds nothing to the shared encashment application input.
 */
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.LeavePaymentApplications
{
    public class SubmitLeaveEncashmentApplicationDto : LeaveEncashmentApplicationInputBaseDto
    {
    }
}
