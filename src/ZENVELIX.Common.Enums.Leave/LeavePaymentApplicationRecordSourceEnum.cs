/*
 * Names where a leave payment application was recorded from. The values are explicit and sparse (0
 * to 7, 20 to 86, then 345 and 350), so numbers map by value, not position.
 */
namespace ZENVELIX.Common.Enums.Leave;

/// <summary>Where a leave payment application was recorded from.</summary>
public enum LeavePaymentApplicationRecordSourceEnum
{
    /// <summary>
    /// As 0, this is the value of an unset field.
    /// </summary>
    NotApplicable = 0,
    EmployeeSelfService = 1,
    ManagerForEmployee = 2,
    Manual = 3,
    Import = 4,
    SysGeneratedFromPayroll = 5,
    SysGeneratedFromLedger = 6,
    FullNFinalSettlement = 7,
    DepartmentHeadForEmployee = 20,
    HrPartnerForEmployee = 25,
    AuthorizedUser = 30,
    ProxyDelegate = 35,
    ExternalUser = 40,
    BackOfficeConsole = 70,
    SharedServicesDesk = 75,
    FinanceBackOffice = 80,
    PayrollBackOffice = 85,
    CompBenefitsLeavePaymentLedger = 86,
    AdditionalWorkingDaysPayoutInLeaveResumption = 345,
    LeaveEncashmentPayoutInLeaveResumption = 350
}
