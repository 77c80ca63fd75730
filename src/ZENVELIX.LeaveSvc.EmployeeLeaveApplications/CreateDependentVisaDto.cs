/*
 * Groups visa details under one person ID, holding a collection of per-dependent visa entries.
 */
using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public class CreateDependentVisaDto 
    {
        public Guid PersonId { get; set; }
        public ICollection<CreateDependentVisaInfoDto> DependentInformations { get; set; }
    }
}
