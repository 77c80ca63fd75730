/*
 * Input pairing a pay frequency with the start date of the pay period in question.
 */
using System;
using ZENVELIX.Common.Enums.Shared;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveEncashments
{
    public class InPayrollReleaseDetailsInputDto
    {
        public TimePeriodEnum PayFrequency { get; set; }
        public DateTime PeriodStartOn { get; set; }
    }
}
