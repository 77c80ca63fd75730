/*
 * Declares the input and response shapes for leave encashment and payment applications, plus a
 * FluentValidation validator for the amend input. The validator's constructor registers three
 * property rules. Each check carries a message looked up through the injected localizer and a
 * fixed error code, so callers can match on the code whatever the language. The DTOs themselves
 * hold no logic.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using FluentValidation;
using Microsoft.Extensions.Localization;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.LeaveSvc.Localization;
using ZENVELIX.TaskMgmtSvc.Common;

namespace ZENVELIX.LeaveSvc.LeavePaymentApplications;

/// <summary>
/// Abstract, so it cannot be instantiated and reaches callers only through derived input types,
/// which inherit these fields.
/// </summary>
public abstract class LeaveEncashmentApplicationInputBaseDto
{
    public Guid EmployeeLeaveTypeId { get; set; }
    public DateTime ApplicationDate { get; set; }
    public decimal NoOfDaysApplied { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public ICollection<DocumentInfo> Attachments { get; set; }
    public string ApplicationRemarks { get; set; }
    public string ExternalReferenceNo { get; set; }
}

public class LeaveEncashmentApplicationResponseDto
{
    public Guid LeavePaymentApplicationId { get; set; }
    public Guid? LeavePaymentLedgerId { get; set; }
    public ProcessingModeEnum ProcessingMode { get; set; }
    public LeavePaymentApplicationApprovalStatusEnum ApprovalStatus { get; set; }
    public LeavePaymentApplicationRecordSourceEnum RecordSource { get; set; }
    /// <summary>
    /// Settlement status travels as a plain int here, while the details and list DTOs use
    /// PaymentSettlementStatusInCBEnum, so mapping between them needs a cast.
    /// </summary>
    public int PaymentSettlementStatusInCB { get; set; }
    public decimal DurationApplied { get; set; }
    public decimal DurationApproved { get; set; }
    public decimal? LeaveBalanceBefore { get; set; }
    public decimal? LeaveBalanceAfter { get; set; }
    public decimal SubscriptionAmount { get; set; }
    public decimal AmountPayable { get; set; }
    public decimal PerDaySalaryRate { get; set; }
    public int PerDaySalaryBasedOn { get; set; }
    public bool LplCreatedInCb { get; set; }
    public string SourceDocumentNo { get; set; }
    public Guid? TaskApprovalId { get; set; }
    public string Message { get; set; }
}

public class CreateLeavePaymentApplicationDto
{
    /// <summary>
    /// Nullable, unlike AmendLeavePaymentApplicationDto.ApplicationDate, so a create request can
    /// omit the date.
    /// </summary>
    public DateTime? ApplicationDate { get; set; }
    public decimal NoOfDaysApplied { get; set; }
    public LeaveUnit UnitOfLeave { get; set; }
    public ICollection<DocumentInfo> Attachments { get; set; }
    public string ApplicationRemarks { get; set; }
}

public class AmendLeavePaymentApplicationDto
{
    public DateTime ApplicationDate { get; set; }
    public decimal NoOfDaysApplied { get; set; }
    /// <summary>
    /// Defaults to Day, so an amend request that omits the unit still passes the unit rules in the
    /// validator below.
    /// </summary>
    public LeaveUnit UnitOfLeave { get; set; } = LeaveUnit.Day;
    public ICollection<DocumentInfo> Attachments { get; set; }
    public string ApplicationRemarks { get; set; }
}

public class AmendLeavePaymentApplicationDtoValidator : AbstractValidator<AmendLeavePaymentApplicationDto>
{
    public AmendLeavePaymentApplicationDtoValidator(IStringLocalizer<LeaveSvcResource> localizer)
    {
        // NotEmpty rejects default(DateTime), which is the value a missing date binds to. Must
        // then compares only the date parts against the server's local today, so any time today
        // passes and any time tomorrow fails.
        RuleFor(x => x.ApplicationDate)
            .NotEmpty()
            .WithMessage(localizer["LeaveSvc:00219"])
            .WithErrorCode("LeaveSvc:00219")
            .Must(date => date.Date <= DateTime.Now.Date)
            .WithMessage(localizer["LeaveSvc:Validation:ApplicationDateFuture"])
            .WithErrorCode("LeaveSvc:Validation:ApplicationDateFuture");

        // The lower bound is exclusive at 0 and the upper bound inclusive at 100, whatever the
        // unit: 0.5 and 100 pass, while 0 and 100.5 fail.
        RuleFor(x => x.NoOfDaysApplied)
            .GreaterThan(0)
            .WithMessage(localizer["LeaveSvc:Validation:PositiveNumber", localizer["NoOfDaysApplied"]])
            .WithErrorCode("LeaveSvc:Validation:PositiveNumber")
            .LessThanOrEqualTo(100)
            .WithMessage(localizer["LeaveSvc:Validation:NoOfDaysApplied"])
            .WithErrorCode("LeaveSvc:Validation:NoOfDaysApplied");

        // Undefined fails the first check. The Must then admits only Day or Hour, so any other
        // LeaveUnit member also fails with the same error code.
        RuleFor(x => x.UnitOfLeave)
            .NotEqual(LeaveUnit.Undefined)
            .WithMessage(localizer["LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours"])
            .WithErrorCode("LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours")
            .Must(unit => unit == LeaveUnit.Day || unit == LeaveUnit.Hour)
            .WithMessage(localizer["LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours"])
            .WithErrorCode("LeaveSvc:Validation:UnitOfLeaveMustBeDaysOrHours");
    }
}
