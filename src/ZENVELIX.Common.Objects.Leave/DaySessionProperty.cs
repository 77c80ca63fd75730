namespace ZENVELIX.Common.Objects.Leave;

/// <summary>Day-session details of a leave application posted to the ledger.</summary>
public class DaySessionProperty
{
}
