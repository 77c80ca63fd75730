namespace ZENVELIX.LeaveSvc.LeaveResumptions;

/// <summary>Summary counts of a list of leave resumptions.</summary>
public class LRSummary1Obj
{
}
