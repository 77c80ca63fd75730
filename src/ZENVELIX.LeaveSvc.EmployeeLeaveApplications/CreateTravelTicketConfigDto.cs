/*
 * Describes a ticket by its trip type, with separate nullable slots for one-way, round-trip and
 * multi-city data, the last being a collection.
 */
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;
using static ZENVELIX.LeaveSvc.LeaveSvcConsts;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{

    public class CreateTravelTicketConfigDto
    {
        public TripTypeEnum TripType { get; set; }
        public OneWayTripObj? OneWayTrip { get; set; }
        public RoundTripObj? RoundTrip { get; set; }
        public ICollection<MultiCityTripObj>? MultiCityTrip { get; set; }
    }
}
