namespace ZENVELIX.LeaveSvc.Common;

/// <summary>One leg of a multi-city trip of a ticket request.</summary>
public class MultiCityTripObj
{
}
