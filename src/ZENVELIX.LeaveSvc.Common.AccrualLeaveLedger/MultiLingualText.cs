namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>A text in several languages, keyed by language code ("en", "ar").</summary>
public class MultiLingualText : Dictionary<string, string>
{
}
