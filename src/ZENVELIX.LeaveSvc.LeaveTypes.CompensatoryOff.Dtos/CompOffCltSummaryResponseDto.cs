/*
 * Summarizes a compensatory-off leave type by id, code, numeric configuration status, concurrency
 * stamp and discriminators, with SystemKey starting at the compensatory-off key.
 */
using System;
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.LeaveTypes.CompensatoryOff.Dtos;

public sealed class CompOffCltSummaryResponseDto
{
    public Guid CompanyLeaveTypeId { get; set; }
    public string SystemKey { get; set; } = "COMPENSATORY_OFF";
    public string LeaveCode { get; set; } = string.Empty;
    public int ConfigurationStatus { get; set; }
    public string ConcurrencyStamp { get; set; } = string.Empty;
    public List<string> Discriminator { get; set; } = new();
}
