/*
 * Returns an entitlement by Id together with every node either entitlement kind carries, so it
 * holds both Accrual and LeaveGrant; all nodes are nullable and a reader must handle any of them
 * being absent.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.SharedDomainClassDtos;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Entitlements
{
    public class EntitlementDto
    {
        public Guid Id { get; set; }

        public Dictionary<string, NameProperty>? EntitlementName { get; set; }

        public EffectiveAfterProperty? EffectiveAfter { get; set; }

        public AccrualPropertyDto? Accrual { get; set; }

        public LeaveGrantProperty? LeaveGrant { get; set; }

        public ResetPropertyDto? Reset { get; set; }

        public LeaveEntitlementMoreOptionProperty? MoreOptions { get; set; }
    }
}
