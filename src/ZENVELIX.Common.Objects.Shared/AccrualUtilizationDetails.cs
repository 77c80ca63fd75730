namespace ZENVELIX.Common.Objects.Shared;

/// <summary>How a leave uses the balance of one accrual period.</summary>
public class AccrualUtilizationDetails
{
}
