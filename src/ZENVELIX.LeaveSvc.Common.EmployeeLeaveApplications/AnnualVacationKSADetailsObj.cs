namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

/// <summary>What a KSA annual vacation requests along with the leave: a visa, an air ticket, advance pay.</summary>
public class AnnualVacationKSADetailsObj
{
    public bool IsVisaRequested { get; set; }
    public bool IsAirTicketRequested { get; set; }
    public bool IsAdvancePayRequested { get; set; }
}
