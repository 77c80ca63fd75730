/*
 * Holds a trip type and one detail property per type. OneWayTrip and RoundTrip are single objects,
 * while MultiCityTrip is a collection of MultiCityTripObj entries.
 */
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.Common;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class TravelTicketConfigDto
{
    public TripTypeEnum TripType { get; set; }
    public OneWayTripObj OneWayTrip { get; set; }
    public RoundTripObj RoundTrip { get; set; }
    public ICollection<MultiCityTripObj> MultiCityTrip { get; set; }
}
