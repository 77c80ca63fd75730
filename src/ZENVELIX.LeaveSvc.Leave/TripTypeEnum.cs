namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>The kind of trip a ticket request is for.</summary>
public enum TripTypeEnum
{
    OneWay = 1,
    RoundTrip = 2,
    MultiCity = 3
}
