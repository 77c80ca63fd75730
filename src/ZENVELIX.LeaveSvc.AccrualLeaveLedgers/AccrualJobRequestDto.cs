/*
 * Input for an accrual job: target company, run date, optional remarks.
 */
using System;

namespace ZENVELIX.LeaveSvc.AccrualLeaveLedgers;

public class AccrualJobRequestDto
{
    public Guid CompanyId { get; set; }
    public DateTime RunDate { get; set; }
    public string? Remarks { get; set; }
}
