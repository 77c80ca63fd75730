/*
 * Carries three date bounds: one past limit, plus a lower and an upper bound for future dates.
 */
using System;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public class AllowedDateRangeDto
    {
        public DateTime PastDateLimit { get; set; }
        public DateTime FutureDateLimitLowerbound { get; set; }
        public DateTime FutureDateLimitUpperbound { get; set; }
    }
}
