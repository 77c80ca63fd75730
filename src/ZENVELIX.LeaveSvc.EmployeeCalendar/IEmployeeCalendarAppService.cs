/*
 * Contract for reading one employee's calendar entries for a leave type between a start date and
 * an end date.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZENVELIX.LeaveSvc.EmployeeCalendar
{
    public interface IEmployeeCalendarAppService
    {
        Task<List<CalendarDto>> GetCalendarDetailsAsync(
            Guid companyId,
            Guid leaveTypeId,
            Guid employeeId,
            DateTime startDate,
            DateTime enDate);
    }
}
