/*
 * Carries paged, sorted list filters for leave applications, with a LeavePeriod setter that checks
 * and adjusts the period it is given. An EndDate of DateTime.MinValue is stored as
 * DateTime.MaxValue, so the range has no upper end. An end not after the start throws
 * ArgumentException.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.LeaveTypes;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class GetEmployeeLeaveApplicationListDto : PagedAndSortedResultRequestDto
{
    public Guid CompanyId { get; set; }
    public Guid EmployeeLeaveTypeId { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public LeaveUnit? UnitOfLeave { get; set; }
    public LeaveApplicationApprovalStatusEnum? ApprovalStatus { get; set; }
    public ICollection<Guid> EmployeePlaceholderIds { get; set; }
    /// <summary>
    /// The backing field starts as an empty DateValidityDto, and the setter copies fields into it
    /// rather than replacing it. The getter therefore never returns null, and the assigned object
    /// itself is not kept.
    /// </summary>
    DateValidityDto _leavePeriod = new();
    public DateValidityDto LeavePeriod
    {
        get => _leavePeriod;
        set
        {
            // StartDate is written before the end check, so a rejected value still leaves its
            // StartDate in the stored period.
            _leavePeriod.StartDate = value.StartDate;
            // Example: start today with EndDate MinValue stores EndDate as MaxValue. Start and end
            // both today throws. An end one day after the start is stored as given.
            if (value.EndDate is DateTime dateTime && dateTime == DateTime.MinValue)
            {
                _leavePeriod.EndDate = DateTime.MaxValue;
            }

            else if (value.EndDate <= value.StartDate)
            {
                throw new ArgumentException("End dates gotta be greater than start date");
            }
            else
            {
                _leavePeriod.EndDate = value.EndDate;
            }
        }
    }
    public DateTime? ApplicationDate { get; set; }
}
