/*
 * Holds an allowed leave maximum as a float, a count of consecutive leaves taken, and
 * UnpoolableLeaves as a Guid-to-date map.
 */
using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class ResolvedDynamicRestrictionsDto
{
    public float AllowedMaxLeaves { get; set; }

    public int ConsecutiveLeavesTaken { get; set; }
    public Dictionary<Guid, DateTime> UnpoolableLeaves { get; set; }

}
