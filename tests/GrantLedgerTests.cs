/*
 * Checks the host's validation of grant-ledger opening-balance requests. It also checks that
 * grant-ledger DTOs sharing a short name with accrual-ledger DTOs are not picked up by the accrual
 * validators.
 */
using ZENVELIX.LeaveSvc.GrantLeaveLedgers;
using ZENVELIX.LeaveSvc.GrantLeaveLedgers.OpeningBalance;

namespace ZENVELIX.LeaveSvc.Tests;

public class GrantLedgerTests
{
    [Fact]
    public void Grant_opening_balance_requests_need_a_reason_of_at_most_500_characters()
    {
        var create = new CreateGrantOpeningBalanceRequestDto { LedgerId = Guid.NewGuid(), CycleId = Guid.NewGuid(), GrantedQuantity = 10, ConsumedQuantity = 2, Reason = "migrated" };
        Assert.Empty(Host.Validate(create));
        create.Reason = "";
        Assert.Equal(["Required"], Host.Codes(create));
        // An empty Reason gives only Required, and 501 characters gives only MaxLength, so 500
        // characters is the largest accepted reason.
        create.Reason = new string('x', 501);
        Assert.Equal(["MaxLength"], Host.Codes(create));

        var reverse = new ReverseGrantOpeningBalanceRequestDto { LedgerId = Guid.NewGuid(), CycleId = Guid.NewGuid(), Reason = "wrong cycle" };
        Assert.Empty(Host.Validate(reverse));
        reverse.Reason = null!;
        Assert.Equal("Reason", Assert.Single(Host.Validate(reverse)).Property);
    }

    [Fact]
    public void Grant_ledger_requests_are_not_checked_by_the_accrual_validators_of_the_same_name()
    {
        // Default-constructed grant requests give no errors, while the accrual type of the same
        // short name does, so validators are bound to the exact type, not to the name.
        Assert.Empty(Host.Validate(new EnsureLedgerExistsRequestDto()));
        Assert.Empty(Host.Validate(new PostOpeningBalanceRequestDto()));
        Assert.NotEmpty(Host.Validate(new AccrualLeaveLedgers.EnsureLedgerExistsRequestDto()));
    }
}
