/*
 * Links one dependent's person ID to that dependent's visa details.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications
{
    public class CreateDependentVisaInfoDto
    {
        public Guid PersonId { get; set; }
        public VisaDetailsDto VisaDetails { get; set; }
    }
}
