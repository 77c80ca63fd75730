/*
 * Carries the paged, sorted query for leave payment application records. On top of ABP's paging
 * fields it adds a text filter, a language key, a leave type, the paid state and the record
 * source.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.LeavePaymentApplications;

public class LpaRecordsListRequestDto : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Description is metadata for consumers that read it and enforces nothing when the request is
    /// bound.
    /// </summary>
    [Description("Free-text search on employee name (multilingual, case-insensitive substring) or employee code (case-insensitive exact match).")]
    public string Filter { get; set; }

    /// <summary>
    /// No initializer, so the property stays null when omitted; the en fallback in the description
    /// has to come from the code that consumes it.
    /// </summary>
    [Description("Language key used to resolve the multilingual employee name for Filter search. Examples: en, ar. Defaults to en when not supplied.")]
    public string LanguageKey { get; set; }

    [Description("Optional. Filter by leave type ID. Returns only records whose leave type matches this ID.")]
    public Guid? LeaveTypeId { get; set; }

    /// <summary>
    /// True, false and null each select a different result set, so a plain bool could not express
    /// "all".
    /// </summary>
    [Description("Optional. true = return unpaid records only. false = return paid records only. Omit to return all records regardless of paid/unpaid status.")]
    public bool? GetUnpaidOnly { get; set; }

    [Description("Optional. Filter by record source. Allowed values: 0 = NotApplicable, 1 = EmployeeSelfService, 2 = ManagerForEmployee, 3 = Manual, 4 = Import, 5 = SysGeneratedFromPayroll, 6 = SysGeneratedFromLedger, 7 = FullNFinalSettlement, 20 = DepartmentHeadForEmployee, 25 = HrPartnerForEmployee, 30 = AuthorizedUser, 35 = ProxyDelegate, 40 = ExternalUser, 70 = BackOfficeConsole, 75 = SharedServicesDesk, 80 = FinanceBackOffice, 85 = PayrollBackOffice, 86 = CompBenefitsLeavePaymentLedger, 345 = AdditionalWorkingDaysPayoutInLeaveResumption, 350 = LeaveEncashmentPayoutInLeaveResumption.")]
    public LeavePaymentApplicationRecordSourceEnum? RecordSource { get; set; }
}
