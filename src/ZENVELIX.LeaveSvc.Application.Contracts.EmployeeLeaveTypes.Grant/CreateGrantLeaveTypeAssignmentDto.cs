/*
 * Holds a grant leave type assignment in typed form: pay type, entitlement type and unit are enums
 * here, while GrantLeaveTypeSnapshotDto carries them as plain integers. Its grant entitlements are
 * employee-level entitlement DTOs, not directive DTOs.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.EmployeeLeaveGrantEntitlements;
using ZENVELIX.LeaveSvc.Restrictions;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.LeaveTypes;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant
{
    public class CreateGrantLeaveTypeAssignmentDto
    {
        public Guid LeaveTypeId { get; set; }
        public Dictionary<string, string> LeaveTypeName { get; set; }
        public string LeaveCode { get; set; }
        public string LeaveColor { get; set; }
        public string LeaveIcon { get; set; }
        public LeavePayType PayType { get; set; }
        public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }
        public LeaveUnit UnitOfLeave { get; set; }
        public bool IsSystemDefault { get; set; }
        public bool IsCountrySpecific { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// Validity and ApplicableDateRange share one date-range type but are separate values, and
        /// nothing in this class ties one to the other.
        /// </summary>
        public  DateValidityDto Validity { get; set; }
        public DateValidityDto ApplicableDateRange { get; set; }
        public List<EmployeeLeaveGrantEntitlementDto> LeaveGrantEntitlement { get; set; }
        public RestrictionDto Restrictions { get; set; }
    }
}
