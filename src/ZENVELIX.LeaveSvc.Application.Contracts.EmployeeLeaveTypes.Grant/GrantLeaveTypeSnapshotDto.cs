/*
 * Holds a leave type's settings as a snapshot for grant requests, where it fills the
 * LeaveTypeSnapshot member of CreateGrantEltRequestDto.
 */
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.LeaveTypes;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant
{
    public class GrantLeaveTypeSnapshotDto
    {
        public Dictionary<string, string> LeaveTypeName { get; set; } = null!;
        public string LeaveCode { get; set; } = null!;
        public string LeaveColor { get; set; } = null!;
        public string LeaveIcon { get; set; } = null!;
        /// <summary>
        /// PayType, LeaveEntitlementType and UnitOfLeave are plain integers, so this class accepts
        /// any int and does no mapping to enum values.
        /// </summary>
        public int PayType { get; set; }
        public int LeaveEntitlementType { get; set; }
        public int UnitOfLeave { get; set; }
        public bool IsCountrySpecific { get; set; }
        public string CountryCode { get; set; } = null!;
        public DateValidityDto Validity { get; set; } = null!;
        public RestrictionDto Restrictions { get; set; } = null!;
        public List<GrantEntitlementDirectiveDto> LeaveGrantEntitlement { get; set; } = new();
    }
}
