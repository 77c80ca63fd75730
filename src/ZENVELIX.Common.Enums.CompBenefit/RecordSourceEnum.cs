namespace ZENVELIX.Common.Enums.CompBenefit;

/// <summary>How a record originated (manually created or system-generated).</summary>
public enum RecordSourceEnum
{
    Manual = 1,
    SystemGenerated = 2
}
