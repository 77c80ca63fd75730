/*
 * Visa request inside a leave application: who it is for, the employee's visa details, dependents'
 * visa data and free-text notes.
 */
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;
 
public class VisaRequestDto
{
    public TravelApplicationRequestForEnum RequestFor { get; set; }
    public VisaDetailsObj EmployeeVisaDetails { get; set; }
    /// <summary>
    /// Stays false when a client omits it.
    /// </summary>
    public bool IsDepVisaSame { get; set; } = false;
    public ICollection<DependentVisaInfoDto> DependentInformations { get; set; }
    public string VisaNotes { get; set; }
}
