/*
 * Defines the request body for creating a leave grant entitlement, along with a FluentValidation
 * validator tree that checks it. The top-level validator checks the EffectiveAfter values. It
 * requires each flag-dependent node to be present when its flag is true, and passes every non-null
 * node to a child validator. The frequency-limit and credit-restriction validators below are two
 * of those children, and the credit-restriction validator in turn delegates each of its optional
 * sub-nodes to further validators.
 */
using FluentValidation;
using Microsoft.AspNetCore.Http;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.Entitlements.Grants;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes.GrantLeaveEntitlement;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.LeaveGrantEntitlements;

/// <summary>
/// Three flags make nodes mandatory: IsLimitedOnFrequency requires GrantFrequencyLimit,
/// IsGrantCreditRequired requires GrantCreditRestriction, and IsResetAllowed requires Reset.
/// AdvanceOptions has no flag of its own.
/// </summary>
public class CreateLeaveGrantEntitlementDto
{
    /// <summary>
    /// This may arrive null, in which case the validator skips all three EffectiveAfter checks
    /// instead of failing.
    /// </summary>
    public EffectiveAfterProperty EffectiveAfter { get; set; }

    public bool IsGrantCreditRequired { get; set; } = false;

    /// <summary>
    /// If true, then required
    /// </summary>
    public bool IsLimitedOnFrequency { get; set; } = false;
    public GrantFrequencyLimit? GrantFrequencyLimit { get; set; } = default!;

    public GrantRestrictionsObj? GrantCreditRestriction { get; set; }

    public bool IsResetAllowed { get; set; } = false;
    public ResetObj? Reset { get; set; }

    public AdvanceOptionsGrantObj? AdvanceOptions { get; set; }
}

public class CreateLeaveGrantEntitlementDtoValidator : AbstractValidator<CreateLeaveGrantEntitlementDto>
{
    public CreateLeaveGrantEntitlementDtoValidator()
    {
        // EffectiveAfter object-level validations
        RuleFor(x => x.EffectiveAfter.EffectiveFrom)
            .Must(x => x == EntitlementEffectiveFromEnum.DateOfJoining
                    || x == EntitlementEffectiveFromEnum.DateOfConfirmation
                    || x == EntitlementEffectiveFromEnum.Immediately)
            .When(x => x.EffectiveAfter != null)
            .WithMessage("EffectiveFrom must be 1 (DOJ), 2 (DOC), or 3 (Immediately).");

        // This is a range check, so any value whose underlying number lies between Days and Years
        // passes, not only the named members.
        RuleFor(x => x.EffectiveAfter.Period)
            .Must(x => x >= EntitlementDurationEnum.Days && x <= EntitlementDurationEnum.Years)
            .When(x => x.EffectiveAfter != null)
            .WithMessage("Period must be 1 (Days), 2 (Months), or 3 (Years).");

        // Zero passes; only negative quantities are rejected.
        RuleFor(x => x.EffectiveAfter.Quantity)
            .GreaterThanOrEqualTo(0)
            .When(x => x.EffectiveAfter != null)
            .WithMessage("Quantity must be an integer greater than or equal to 0.");

        // The flag only demands that the node is present; its contents are checked by the child
        // validator registered further down.
        RuleFor(x => x.GrantFrequencyLimit)
            .NotNull()
            .When(x => x.IsLimitedOnFrequency)
            .WithMessage("GrantFrequencyLimit is required when isLimitedOnFrequency = true.");

        RuleFor(x => x.GrantCreditRestriction)
            .NotNull()
            .When(x => x.IsGrantCreditRequired)
            .WithMessage("GrantCreditRestriction is required when IsGrantCreditRequired = true.");

        // Child validators run whenever the node is present, even when its flag is false, so a
        // node that is sent without its flag still has to be valid.
        RuleFor(x => x.GrantFrequencyLimit).SetValidator(new GrantFrequencyLimitValidator()).When(x => x.GrantFrequencyLimit != null);
        RuleFor(x => x.GrantCreditRestriction).SetValidator(new GrantCreditRestrictionValidator()).When(x => x.GrantCreditRestriction != null);

        // Reset + AdvanceOptions
        RuleFor(x => x.Reset)
            .NotNull()
            .When(x => x.IsResetAllowed)
            .WithMessage("Reset node is required when IsResetAllowed = true.");

        RuleFor(x => x.Reset).SetValidator(new ResetValidator()).When(x => x.Reset != null);
        // AdvanceOptions has no controlling flag, so it is optional and is validated only when
        // sent.
        RuleFor(x => x.AdvanceOptions).SetValidator(new AdvanceOptionsGrantValidator()).When(x => x.AdvanceOptions != null);
    }
}

public class GrantFrequencyLimitValidator : AbstractValidator<GrantFrequencyLimit>
{
    public GrantFrequencyLimitValidator()
    {
        // Zero is accepted; only negative limits fail.
        RuleFor(x => x.Limit).GreaterThanOrEqualTo(0).WithMessage("Limit must be greater than or equal to 0.");

        // This checks an explicit member list rather than a range, unlike EffectiveAfter.Period,
        // so a numeric value outside the six listed members fails here.
        RuleFor(x => x.Period)
            .Must(x => x == LimitAndPeriodEnum.NotApplicable
                    || x == LimitAndPeriodEnum.PerServicePeriod
                    || x == LimitAndPeriodEnum.PerCalendarYear
                    || x == LimitAndPeriodEnum.PerPolicyYear
                    || x == LimitAndPeriodEnum.PerEmploymentLifetime
                    || x == LimitAndPeriodEnum.PerEvent)
            .WithMessage("Period must be 0 (NotApplicable), 1 (PerServicePeriod), 2 (PerCalendarYear), 3 (PerPolicyYear), 4 (PerEmploymentLifetime), or 5 (PerEvent).");
    }
}

/// <summary>
/// Every restriction sub-node is optional and is validated only when present, so a restriction
/// object whose nodes are all null passes.
/// </summary>
public class GrantCreditRestrictionValidator : AbstractValidator<GrantRestrictionsObj>
{
    public GrantCreditRestrictionValidator()
    {
        // The same CreditRequestValidator checks several different restriction nodes, and each
        // instance receives its node's name as a constructor argument.
        RuleFor(x => x.PastRequest).SetValidator(new CreditRequestValidator("PastRequest")).When(x => x.PastRequest != null);
        RuleFor(x => x.FutureRequest).SetValidator(new GrantFutureDatesValidator()).When(x => x.FutureRequest != null);
        RuleFor(x => x.MinLimitForRequest).SetValidator(new CreditRequestValidator("MinLimitForRequest")).When(x => x.MinLimitForRequest != null);
        RuleFor(x => x.MaxLimitForRequest).SetValidator(new CreditRequestValidator("MaxLimitForRequest")).When(x => x.MaxLimitForRequest != null);
        RuleFor(x => x.MaxRequestInPeriod).SetValidator(new MaxGrantRequestInPeriodValidator()).When(x => x.MaxRequestInPeriod != null);
        RuleFor(x => x.MinGapBetweenRequest).SetValidator(new CreditRequestValidator("MinGapBetweenRequest")).When(x => x.MinGapBetweenRequest != null);
        RuleFor(x => x.UploadFileIfLeaveExceeds).SetValidator(new CreditRequestValidator("UploadFileIfLeaveExceeds")).When(x => x.UploadFileIfLeaveExceeds != null);
    }
}
