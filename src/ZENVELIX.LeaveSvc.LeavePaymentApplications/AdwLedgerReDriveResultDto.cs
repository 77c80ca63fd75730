/*
 * Carries the outcome of a ledger re-drive as plain settable properties with no logic:
 * application, resumption and ledger identifiers, the document number, the payable amount, a
 * replay flag, the settlement status, the eligible period and the approved additional working
 * days.
 */
using System;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.LeavePaymentApplications;

public class AdwLedgerReDriveResultDto
{
    public Guid LeavePaymentApplicationId { get; set; }
    public Guid ResumptionId { get; set; }
    public Guid LedgerId { get; set; }
    public string DocumentNo { get; set; }
    public decimal AmountPayable { get; set; }
    public bool IsIdempotentReplay { get; set; }
    public PaymentSettlementStatusInCBEnum PaymentSettlementStatusInCB { get; set; }
    public DateTime EligiblePeriodStartDate { get; set; }
    public DateTime EligiblePeriodEndDate { get; set; }
    public decimal ApprovedAdditionalWorkingDays { get; set; }
}
