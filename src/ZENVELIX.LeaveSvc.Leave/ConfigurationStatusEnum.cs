namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>Configuration state of a leave type: a draft until its sections are completed.</summary>
public enum ConfigurationStatusEnum
{
    Draft = 0,
    Completed = 1
}
