namespace ZENVELIX.LeaveSvc.Common;

/// <summary>What a leave application is compensated with.</summary>
public class CompensateWithProperty
{
}
