namespace ZENVELIX.LeaveSvc.Common;

/// <summary>The details of a reset of the chosen frequency (required once a frequency is set).</summary>
public class ResetDetail
{
}
