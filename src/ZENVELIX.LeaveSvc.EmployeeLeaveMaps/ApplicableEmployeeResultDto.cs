/*
 * Holds an employee's identifiers with a joining date and an optional confirmation date, which is
 * null when none is set.
 */
using System;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveMaps;

public class ApplicableEmployeeResultDto
{
    public Guid EmployeeId { get; set; }
    public string EmployeeCode { get; set; }
    public DateTime DateOfJoining { get; set; }
    public DateTime? DateOfConfirmation { get; set; }
}
