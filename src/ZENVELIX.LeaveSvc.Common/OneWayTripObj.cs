namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A one-way trip of a ticket request.</summary>
public class OneWayTripObj
{
}
