/*
 * Checks the request validation of the accrual leave ledger operations: each test builds a
 * request, breaks chosen fields and compares what Host reports, either the error codes in order,
 * the property names or a single message. The builder helpers return a complete request with fresh
 * Guids on every call, so a test can mutate one without affecting any other test or the
 * valid-request theory. The alias Ob keeps the opening-balance requests of the OpeningBalance
 * namespace apart from the same-named ReverseOpeningBalanceRequestDto of AccrualLeaveLedgers.
 */
using ZENVELIX.LeaveSvc.AccrualLeaveLedgers;
using ZENVELIX.LeaveSvc.AccrualLeaveLedgers.BalanceAdjustment;
using ZENVELIX.LeaveSvc.Leave;
using Ob = ZENVELIX.LeaveSvc.AccrualLeaveLedgers.OpeningBalance;

namespace ZENVELIX.LeaveSvc.Tests;

public class AccrualLedgerTests
{
    /// <summary>
    /// A fixed base day; every other date is an offset from it, so which date comes first, and how
    /// long a period is, never depends on when the tests run.
    /// </summary>
    private static readonly DateTime Day = new(2025, 4, 1);
    private static Guid Id() => Guid.NewGuid();

    /// <summary>
    /// A valid monthly credit whose period runs 30 days, from Day through Day plus 29, with a
    /// non-zero quantity of 2.5.
    /// </summary>
    private static PostAccrualCreditRequestDto Credit() => new()
    {
        LedgerId = Id(), AccrualRunId = "run-1", EntitlementPolicyId = "p1", MonthlyAccrualQuantity = 2.5m,
        AccrualPeriod = new AccrualPeriodRangeDto { PeriodStartDate = Day, PeriodEndDate = Day.AddDays(29) }
    };

    /// <summary>
    /// The from and to policies differ ("p1" against "p2") and the new slab accrues 3 per month;
    /// the transition test makes both policies equal and sets the quantity to zero to trigger two
    /// codes.
    /// </summary>
    private static PostPolicyTransitionRequestDto Transition() => new()
    {
        LedgerId = Id(), TransitionDate = Day, FromEntitlementPolicyId = "p1", ToEntitlementPolicyId = "p2",
        ToSlabInfo = new ActiveSlabInfoDto { MonthlyAccrualQuantity = 3 }, NewCycle = new InitialResetCycleDto()
    };

    /// <summary>
    /// AccrualOnDay 32 passes here; the ensure test raises it to 33 to get it rejected.
    /// </summary>
    private static EnsureLedgerExistsRequestDto Ensure() => new()
    {
        CompanyId = Id(), EmployeeId = Id(), LeaveTypeId = Id(), EmployeeLeaveMapId = Id(),
        ActiveSlabInfo = new ActiveSlabInfoDto { SlabId = "s1", MonthlyAccrualQuantity = 2.5m, AccrualOnDay = 32 },
        InitialResetCycle = new InitialResetCycleDto()
    };

    /// <summary>
    /// A two-day leave from Day to Day plus 1, posting 2 units and listing one day, so the start
    /// precedes the end, the posted units are non-zero and Days is not empty.
    /// </summary>
    private static PostLeaveApplicationDebitRequestDto Debit() => new()
    {
        CompanyId = Id(), EmployeeId = Id(), EmployeeLeaveMapId = Id(), LeaveApplicationId = Id(),
        LeaveStartDate = Day, LeaveEndDate = Day.AddDays(1), RequestedLeaveUnits = 2, PostedLeaveUnits = 2,
        TransactionEventDate = Day, Days = [new LeaveApplicationDayPostingRequestDto { Date = Day }]
    };

    /// <summary>
    /// An EncashmentDeduction debit linked to a payment application with a quantity of 1.5; the
    /// adjustment test shows that this reason allows only Debit.
    /// </summary>
    private static CreateBalanceAdjustmentRequestDto Adjustment() => new()
    {
        LeaveTypeId = Id(), ClientRequestId = Id(), Reason = LeaveBalanceAdjustmentCategoryEnum.EncashmentDeduction,
        Direction = LeaveBalanceAdjustmentDirectionEnum.Debit, Quantity = 1.5m, RelatedLeavePaymentApplicationId = Id()
    };

    /// <summary>
    /// One request of each kind, typed as object so a single theory covers them all; Id() never
    /// yields Guid.Empty, so no required-id rule fires.
    /// </summary>
    public static TheoryData<object> ValidRequests() => new()
    {
        Credit(), Transition(), Ensure(), Debit(), Adjustment(),
        new PostResetRequestDto { LedgerId = Id(), CycleEndDate = Day, NextCycleId = "c2", NextCycleStartDate = Day.AddDays(1) },
        new PostCarryForwardExpiryRequestDto { LedgerId = Id(), ExpiryDate = Day },
        new PostOpeningBalanceRequestDto { LedgerId = Id(), Quantity = 4, AsOfDate = Day, Reason = "migration", LoadedBy = Id() },
        new ReverseOpeningBalanceRequestDto { LedgerId = Id(), ReversalOfJournalId = Id(), Quantity = 4, AsOfDate = Day, Reason = "typo", LoadedBy = Id() },
        new PostLeaveApplicationReversalByAppIdRequestDto
        {
            CompanyId = Id(), EmployeeId = Id(), LeaveApplicationId = Id(), ReversalEventDate = Day,
            ReversalTransactionType = AccrualLeaveLedgerTransactionType.DeemedLeaveExpiryReversal
        },
        new UpdateLeaveApplicationApprovalStatusRequestDto { CompanyId = Id(), EmployeeId = Id(), LedgerId = Id(), LeaveApplicationId = Id() },
        new ReverseBalanceAdjustmentRequestDto { LeaveTypeId = Id(), JournalEntryId = Id(), ClientRequestId = Id() },
        new Ob.CreateOpeningBalanceRequestDto { LedgerId = Id(), Quantity = 0, AsOfDate = Day, Reason = "nothing accrued yet" },
        new Ob.ModifyOpeningBalanceRequestDto { LedgerId = Id(), NewQuantity = 3, Reason = "corrected" },
        new Ob.ReverseOpeningBalanceRequestDto { LedgerId = Id(), Reason = "wrong employee" },
    };

    [Theory]
    [MemberData(nameof(ValidRequests))]
    public void A_complete_request_of_each_kind_is_valid(object request)
    {
        // A complete request must produce no error at all, from either the annotations or the
        // validators.
        Assert.Empty(Host.Validate(request));
    }

    [Fact]
    public void Accrual_postings_reject_missing_ids_bad_periods_and_zero_quantities()
    {
        var credit = Credit();
        credit.LedgerId = Guid.Empty;
        credit.MonthlyAccrualQuantity = 0;
        credit.AccrualPeriod.PeriodEndDate = Day.AddDays(-1);
        // Three broken fields give three codes, in the order the validator reports them; 400009
        // also appears on its own for the opening balance below, whose only gap is a zero
        // Quantity.
        Assert.Equal(["LeaveSvc:ERR_ELA_ACL_400004", "LeaveSvc:ERR_ELA_ACL_400008", "LeaveSvc:ERR_ELA_ACL_400009"], Host.Codes(credit));
        credit = Credit();
        credit.AccrualPeriod = null!;
        // With a null AccrualPeriod, only FluentValidation's NotNullValidator code is reported;
        // none of the period date rules add an error.
        Assert.Equal(["NotNullValidator"], Host.Codes(credit));

        var transition = Transition();
        transition.ToEntitlementPolicyId = "p1";
        transition.ToSlabInfo.MonthlyAccrualQuantity = 0;
        Assert.Equal(["LeaveSvc:ERR_ELA_ACL_400012", "LeaveSvc:ERR_ELA_ACL_400009"], Host.Codes(transition));

        // An empty reset request mixes custom codes with FluentValidation's built-in codes, which
        // are named after the validator that failed.
        Assert.Equal(["LeaveSvc:ERR_ELA_ACL_400004", "LeaveSvc:ERR_ELA_ACL_D21", "NotEmptyValidator", "NotEqualValidator"],
            Host.Codes(new PostResetRequestDto()));
        Assert.Equal(["LeaveSvc:ERR_ELA_ACL_400004", "NotEqualValidator"], Host.Codes(new PostCarryForwardExpiryRequestDto()));

        var opening = new PostOpeningBalanceRequestDto { LedgerId = Id(), AsOfDate = Day, Reason = "r", LoadedBy = Id() };
        Assert.Equal(["LeaveSvc:ERR_ELA_ACL_400009"], Host.Codes(opening));
        var reverse = new ReverseOpeningBalanceRequestDto { LedgerId = Id(), Quantity = 1, AsOfDate = Day, LoadedBy = Id() };
        // Property names are reported without a path because both properties sit at the top level
        // of the request.
        Assert.Equal(["ReversalOfJournalId", "Reason"], Host.Validate(reverse).Select(e => e.Property));
    }

    [Fact]
    public void A_ledger_is_ensured_only_with_its_map_and_a_usable_slab()
    {
        var ensure = Ensure();
        ensure.EmployeeLeaveMapId = Guid.Empty;
        ensure.ActiveSlabInfo.SlabId = "";
        ensure.ActiveSlabInfo.MonthlyAccrualQuantity = 0;
        ensure.ActiveSlabInfo.AccrualOnDay = 33;
        // Each of the four changes adds exactly one code, so a fifth code would mean a rule also
        // reacted to another field.
        Assert.Equal(["LeaveSvc:ERR_ELA_ACL_D04", "LeaveSvc:ERR_ELA_ACL_D05", "LeaveSvc:ERR_ELA_ACL_D06", "LeaveSvc:ERR_ELA_ACL_D07"],
            Host.Codes(ensure));

        ensure = Ensure();
        ensure.ActiveSlabInfo = null!;
        ensure.InitialResetCycle = null!;
        // Once the slab and reset cycle are null, only the two properties are reported; none of
        // the slab rules fire on a missing slab.
        Assert.Equal(["ActiveSlabInfo", "InitialResetCycle"], Host.Validate(ensure).Select(e => e.Property));
    }

    [Fact]
    public void Leave_application_postings_reject_reversed_dates_no_days_and_other_transaction_types()
    {
        var debit = Debit();
        debit.LeaveStartDate = Day.AddDays(2);
        debit.PostedLeaveUnits = 0;
        debit.Days = [];
        // A start after the end, zero posted units and an empty Days list each give one error,
        // reported in this property order.
        Assert.Equal(["LeaveStartDate", "PostedLeaveUnits", "Days"], Host.Validate(debit).Select(e => e.Property));

        var reversal = new PostLeaveApplicationReversalByAppIdRequestDto
        {
            CompanyId = Id(), EmployeeId = Id(), LeaveApplicationId = Id(), ReversalEventDate = Day,
            ReversalTransactionType = (AccrualLeaveLedgerTransactionType)125
        };
        // 125 is not a member the reversal accepts; the message lists the transaction types that
        // are allowed.
        Assert.Equal("ReversalTransactionType must be 121, 122, 123, 124, or 131.", Assert.Single(Host.Validate(reversal)).Message);

        var status = new UpdateLeaveApplicationApprovalStatusRequestDto { CompanyId = Id(), EmployeeId = Id(), LeaveApplicationId = Id(), NewLockType = "" };
        Assert.Equal(["LedgerId", "NewLockType"], Host.Validate(status).Select(e => e.Property));
    }

    [Fact]
    public void Balance_adjustments_follow_their_reason_direction_and_quantity_rules()
    {
        var credit = Adjustment();
        credit.Direction = LeaveBalanceAdjustmentDirectionEnum.Credit;
        // Changing only the direction to Credit leaves exactly one error, which names the one
        // direction this reason allows.
        Assert.Equal("Credit is not permitted for reason EncashmentDeduction. Allowed: Debit.", Assert.Single(Host.Validate(credit)).Message);

        var none = Adjustment();
        none.Reason = LeaveBalanceAdjustmentCategoryEnum.None;
        none.Quantity = 1.555m;
        // Quantity 1.5 passes in the builder; 1.555 combined with reason None gives two adjustment
        // codes.
        Assert.Equal(["LeaveSvc:ERR_ELA_ACL_ADJ_400004", "LeaveSvc:ERR_ELA_ACL_ADJ_422006"], Host.Codes(none));

        var unlinked = Adjustment();
        unlinked.RelatedLeavePaymentApplicationId = Guid.Empty;
        unlinked.Quantity = 0;
        Assert.Equal(["LeaveSvc:ERR_ELA_ACL_ADJ_400005", "LeaveSvc:ERR_ELA_ACL_ADJ_400009"], Host.Codes(unlinked));
        unlinked.RelatedLeavePaymentApplicationId = null;
        unlinked.Quantity = 1;
        unlinked.Remarks = new string('x', 501);
        // A 501-character remark fails twice, as the annotation code MaxLength and as
        // MaximumLengthValidator; 400009 remains with a null link and a quantity of 1, while
        // 400005 no longer appears.
        Assert.Equal(["MaxLength", "LeaveSvc:ERR_ELA_ACL_ADJ_400009", "MaximumLengthValidator"], Host.Codes(unlinked));

        var reverse = new ReverseBalanceAdjustmentRequestDto { LeaveTypeId = Id(), ClientRequestId = Id() };
        // A reversal without a JournalEntryId fails with one adjustment code.
        Assert.Equal(["LeaveSvc:ERR_ELA_ACL_ADJ_400010"], Host.Codes(reverse));
    }

    [Fact]
    public void Opening_balance_requests_need_a_reason_of_at_most_500_characters()
    {
        // An opening balance with no Reason fails only on the Required annotation; a zero Quantity
        // is accepted here, as the valid-request theory also shows.
        Assert.Equal(["Required"], Host.Codes(new Ob.CreateOpeningBalanceRequestDto { LedgerId = Id(), AsOfDate = Day }));
        var modify = new Ob.ModifyOpeningBalanceRequestDto { LedgerId = Id(), Reason = new string('x', 501) };
        // The predicate picks out the single MaxLength error, so other errors on the request, such
        // as a zero NewQuantity, do not break the assertion.
        Assert.Equal("Reason", Assert.Single(Host.Validate(modify), e => e.ErrorCode == "MaxLength").Property);
        // RequiredAttribute rejects a whitespace-only string by default, so a blank Reason counts
        // as missing.
        Assert.Equal(["Required"], Host.Codes(new Ob.ReverseOpeningBalanceRequestDto { LedgerId = Id(), Reason = " " }));
    }
}
