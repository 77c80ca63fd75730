namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.Transactions;

/// <summary>A caller's own transaction session that a ledger posting can join.</summary>
public interface IELATransaction
{
}
