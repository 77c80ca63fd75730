/*
 * Pairs a dependent's basic details from DependentSimpleInfoBase with that dependent's own ticket
 * configuration.
 */
using FluentValidation;
using JetBrains.Annotations;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class DependentTravelInfoDto : DependentSimpleInfoBase
{
    public TravelTicketConfigDto TicketDetails { get; set; }
}
