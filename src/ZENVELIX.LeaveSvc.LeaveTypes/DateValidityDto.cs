using System;

namespace ZENVELIX.LeaveSvc.LeaveTypes
{
    /// <summary>
    /// Data Transfer Object for Date Validity period
    /// Represents the validity period for a leave type with Start and End dates
    /// </summary>
    public class DateValidityDto
    {
        /// <summary>
        /// StartDate - The start date of the validity period
        /// Required field with year range validation (2000-2100)
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// EndDate - Optional end date of the validity period
        /// Null represents indefinite validity, DateTime.MinValue is treated as null by validator
        /// </summary>
        public DateTime? EndDate { get; set; }
    }
}
