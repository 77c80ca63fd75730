namespace ZENVELIX.LeaveSvc;

/// <summary>The employee who created a leave application.</summary>
public class ELAEmployeeObj
{
}
