/*
 * Carries a ticket request: whom it covers, the employee's ticket configuration, a flag for
 * dependents sharing the destination, per-dependent ticket entries and notes. IsDepDestinationSame
 * defaults to false.
 */
using JetBrains.Annotations;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class TicketRequestDto
{
    public TravelApplicationRequestForEnum RequestFor { get; set; }
    public TravelTicketConfigDto EmployeeTicket { get; set; }
    public bool IsDepDestinationSame { get; set; } = false;
    public ICollection<DependentTravelInfoDto> DependentInformations { get; set; }
    public string TicketNotes { get; set; }
}
