/*
 * Visa details: a multi exit re-entry flag and the visa dates as a TimingDuoDto.
 */
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class VisaDetailsDto
{
    public bool IsMultiExitReEntry { get; set; }
    public TimingDuoDto VisaDates { get; set; }
}
