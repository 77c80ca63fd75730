/*
 * Describes one employee's restriction state for a leave type: the last leave period and rejoining
 * date, an optional minimum gap in days, and an optional decimal total of leaves taken.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

using ZENVELIX.LeaveSvc.LeaveTypes;
namespace ZENVELIX.LeaveSvc.RestrictionApplicable
{    

    public class RestrictionApplicableDto
    {
        public Guid Id { get; set; }

        public Guid EmployeeId { get; set; }
        public Guid LeavetypeId { get; set; }          
        public Dictionary<string, string> LeaveTypeName { get; set; }
        public DateValidityDto LastLeavePeriod {  get; set; }
        public DateTime RejoiningDate {  get; set; }
        public int? MinimumGapDays { get; set; }
        public decimal? TotalNumberOfLeavesTaken {  get; set; }
    }
}
