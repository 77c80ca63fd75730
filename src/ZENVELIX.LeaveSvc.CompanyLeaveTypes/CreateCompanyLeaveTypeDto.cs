/*
 * Input carrying a company id and its string-keyed name for a create request.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes;

public class CreateCompanyLeaveTypeDto
{
    public Guid CompanyId { get; set; }
    public Dictionary<string, NameProperty> CompanyName { get; set; }
}
