namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A round trip of a ticket request.</summary>
public class RoundTripObj
{
}
