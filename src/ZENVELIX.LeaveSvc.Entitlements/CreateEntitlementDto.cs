/*
 * Carries the fields for creating an entitlement, every one nullable so a client may omit any
 * node; CreateEntitlementDtoValidator checks the name, accrual and reset nodes.
 */
using System.Collections.Generic;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.SharedDomainClassDtos;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Entitlements
{
    public class CreateEntitlementDto
    {
        public Dictionary<string, NameProperty>? EntitlementName { get; set; }

        public EffectiveAfterProperty? EffectiveAfter { get; set; }

        public AccrualPropertyDto? Accrual { get; set; }

        public ResetPropertyDto? Reset { get; set; }

        public LeaveEntitlementMoreOptionProperty? MoreOptions { get; set; }

    }
}
