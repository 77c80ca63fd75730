namespace ZENVELIX.LeaveSvc.Common;

/// <summary>The visa details of a visa request.</summary>
public class VisaDetailsObj
{
}
