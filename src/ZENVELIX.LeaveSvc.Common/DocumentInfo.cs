namespace ZENVELIX.LeaveSvc.Common;

/// <summary>A document attached to a leave request.</summary>
public class DocumentInfo
{
}
