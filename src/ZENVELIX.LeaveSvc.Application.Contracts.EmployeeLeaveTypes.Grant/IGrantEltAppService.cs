using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using ZENVELIX.LeaveSvc.EmployeeLeaveTypes;

namespace ZENVELIX.LeaveSvc.Application.Contracts.EmployeeLeaveTypes.Grant
{
    /// <summary>
    /// Business error codes for Grant leave types. ELT_, CUST_ and APP_ codes name the failing
    /// rule. API_ELM_GRT_ constants are the catalog codes, each mapped in its trailing comment to
    /// its rule code. The constant name drops the ERR_ prefix its value carries, so search by value
    /// when tracing a response.
    /// </summary>
    public static class GrantLeaveErrorCodes
    {
        // Assignment validation (rejected at create/customize) — spec "Assignment Validation".
        public const string ELT_GRT_TYPE_MISMATCH = "ELT_GRT_TYPE_MISMATCH";
        public const string ELT_GRT_ENTITLEMENT_REQUIRED = "ELT_GRT_ENTITLEMENT_REQUIRED";
        /// <summary>
        /// The same condition is checked by EmployeeLeaveGrantEntitlementDtoValidator, which
        /// requires GrantFrequencyLimit.Limit above zero.
        /// </summary>
        public const string ELT_GRT_INVALID_LIMIT = "ELT_GRT_INVALID_LIMIT";
        /// <summary>
        /// That validator likewise rejects a GrantFrequencyLimit.Period of NotApplicable.
        /// </summary>
        public const string ELT_GRT_INVALID_PERIOD = "ELT_GRT_INVALID_PERIOD";
        public const string ELT_GRT_KSA_RULE_NOT_ALLOWED = "ELT_GRT_KSA_RULE_NOT_ALLOWED";
        /// <summary>
        /// EmployeeLeaveGrantEntitlementDtoValidator fails IsResetAllowed for PerEmploymentLifetime
        /// grants, which is the same rule.
        /// </summary>
        public const string ELT_GRT_LIFETIME_RESET_NOT_ALLOWED = "ELT_GRT_LIFETIME_RESET_NOT_ALLOWED";
        /// <summary>
        /// That validator treats a DateTime.MinValue StartDate or EndDate as unresolved.
        /// </summary>
        public const string ELT_GRT_START_DATE_NOT_RESOLVED = "ELT_GRT_START_DATE_NOT_RESOLVED";
        /// <summary>
        /// That validator requires the slab window's StartDate on or before its EndDate, comparing
        /// dates only.
        /// </summary>
        public const string ELT_GRT_INVALID_SLAB_WINDOW = "ELT_GRT_INVALID_SLAB_WINDOW";
        // Row-adding codes (v4 spec — authoritative mapping below):
        public const string ELT_GRT_DOC_REQUIRED = "ELT_GRT_DOC_REQUIRED"; // requires documents <-> none customized
        public const string ELT_GRT_COUNTRY_NOT_ELIGIBLE = "ELT_GRT_COUNTRY_NOT_ELIGIBLE"; // HardStop 403 source country
        public const string ELT_GRT_DUPLICATE_ASSIGNMENT = "ELT_GRT_DUPLICATE_ASSIGNMENT"; // POST-add guard 409 source

        // Customization (rejected at customize only) — spec "Customization Validation".
        public const string CUST_GRT_ELT_NOT_FOUND = "CUST_GRT_ELT_NOT_FOUND";
        public const string CUST_ENTITLEMENT_TYPE_MISMATCH = "CUST_ENTITLEMENT_TYPE_MISMATCH"; // 409 source (semantics unchanged; 409 is disposition-agnostic).
        public const string CUST_GRT_ENTITLEMENT_REQUIRED = "CUST_GRT_ENTITLEMENT_REQUIRED"; // row-adding variant of this family.
        /// <summary>
        /// A customize body with no legal action code gets this code as a 403, per CustomizeAsync.
        /// </summary>
        public const string CUST_GRT_UNAUTHORIZED = "CUST_GRT_UNAUTHORIZED";
        public const string CUST_GRT_AUDIT_NOTE_REQUIRED = "CUST_GRT_AUDIT_NOTE_REQUIRED";

        // Application validation (rejected at application/day-calc pre-check) — spec "Application Time Validation".
        public const string APP_GRT_NOT_YET_ELIGIBLE = "APP_GRT_NOT_YET_ELIGIBLE";
        /// <summary>
        /// APP_ codes come from the application-time pre-check, not from assignment or
        /// customization.
        /// </summary>
        public const string APP_GRT_INSUFFICIENT_BALANCE = "APP_GRT_INSUFFICIENT_BALANCE";
        public const string APP_GRT_FREQUENCY_LIMIT_EXCEEDED = "APP_GRT_FREQUENCY_LIMIT_EXCEEDED";
        public const string APP_GRT_LIFETIME_ALREADY_CONSUMED = "APP_GRT_LIFETIME_ALREADY_CONSUMED";

        // API catalog business codes (Configuration API catalog, v4 spec — Codes
        // column authoritative). ERR_ELM_GRT_404002 is deliberately NOT included — the catalog lists it but
        // the endpoint table never returns it.
        public const string API_ELM_GRT_400001 = "ERR_ELM_GRT_400001"; // ELT_GRT_TYPE_MISMATCH
        /// <summary>
        /// One catalog code covers both the ELT_ and CUST_ entitlement-required rules, so the
        /// response alone cannot tell assignment from customization.
        /// </summary>
        public const string API_ELM_GRT_400002 = "ERR_ELM_GRT_400002"; // ELT_GRT_ENTITLEMENT_REQUIRED (also CUST_GRT_ENTITLEMENT_REQUIRED)
        public const string API_ELM_GRT_400003 = "ERR_ELM_GRT_400003"; // ELT_GRT_INVALID_LIMIT
        public const string API_ELM_GRT_400004 = "ERR_ELM_GRT_400004"; // ELT_GRT_INVALID_PERIOD
        public const string API_ELM_GRT_400005 = "ERR_ELM_GRT_400005"; // ELT_GRT_KSA_RULE_NOT_ALLOWED
        public const string API_ELM_GRT_400006 = "ERR_ELM_GRT_400006"; // ELT_GRT_LIFETIME_RESET_NOT_ALLOWED
        public const string API_ELM_GRT_400007 = "ERR_ELM_GRT_400007"; // ELT_GRT_START_DATE_NOT_RESOLVED
        public const string API_ELM_GRT_400008 = "ERR_ELM_GRT_400008"; // ELT_GRT_INVALID_SLAB_WINDOW
        public const string API_ELM_GRT_400011 = "ERR_ELM_GRT_400011"; // APP_GRT_NOT_YET_ELIGIBLE
        public const string API_ELM_GRT_400014 = "ERR_ELM_GRT_400014"; // APP_GRT_INSUFFICIENT_BALANCE
        public const string API_ELM_GRT_404001 = "ERR_ELM_GRT_404001"; // CUST_GRT_ELT_NOT_FOUND
        /// <summary>
        /// Also stands for the ELT and slab type-mismatch variants, not only the CUST_ code.
        /// </summary>
        public const string API_ELM_GRT_409001 = "ERR_ELM_GRT_409001"; // CUST_ENTITLEMENT_TYPE_MISMATCH (+ELT/Slab variants)
        /// <summary>
        /// Conflict raised by the post-add guard on the row-adding paths,
        /// CreateFromSourceEventAsync and BulkCreateAsync.
        /// </summary>
        public const string API_ELM_GRT_409004 = "ERR_ELM_GRT_409004"; // ELT_GRT_DUPLICATE_ASSIGNMENT
        /// <summary>
        /// These two rule rejections sit in the 500 series of the catalog. The other
        /// application-time codes are in the 400 series.
        /// </summary>
        public const string API_ELM_GRT_500001 = "ERR_ELM_GRT_500001"; // APP_GRT_FREQUENCY_LIMIT_EXCEEDED
        public const string API_ELM_GRT_500002 = "ERR_ELM_GRT_500002"; // APP_GRT_LIFETIME_ALREADY_CONSUMED
        // ERR_ELM_GRT_409003 (CUST_GRT_LEGAL_ALREADY_CLOSED) is the one remaining catalog code with no
        // backing type — not assigned here.
    }

    /// <summary>
    /// Grant EmployeeLeaveType operations: customize and reset, row-adding assignment, and reads.
    /// Per the method summaries, reads settle overdue periods or backfill before returning, so a
    /// read can also write.
    /// </summary>
    public interface IGrantEltAppService : IApplicationService
    {
        // CUSTOMIZE / RESET ACTIONS.

        /// <summary>
        /// Customize an existing EmployeeLeaveType's grant configuration (locked, audited).
        /// The only edit path — an existing Grant ELT is never PUT on (spec: updates go through
        /// customization). Reset is the inverse: send back every master value, or a body
        /// effectively identical to master, and the ELT reverts to IsCustomized=false automatically.
        /// v4 spec Customize endpoint deviations:
        /// (1) no fallback action — an empty/plain-customization body with no legal action code
        /// returns 403 CUST_GRT_UNAUTHORIZED (NOT 400 BUSINESS_RULE_VIOLATION, and no auto-classify
        /// from other fields — SL Action Code and ELT Action Code are now distinct named fields
        /// the caller must set explicitly);
        /// (2) CustomizationDoc is required for every action code, NOT just legal — legal uses
        /// ELT_GRT_LEGAL_DOC_REQUIRED, the other three actions reuse the
        /// same ELT_GRT_DOC_REQUIRED the row-adding callers use.
        /// </summary>
        Task CustomizeAsync(CustomizeGrantEntitlementDto input);

        /// <summary>
        /// Remove all customization from an EmployeeLeaveType — synthesizes a Master-equivalent
        /// body (spec deviation: no ResetToMaster/{id} or IsCustomized toggle endpoints exist;
        /// this IS the reset endpoint) and runs it through CustomizeAsync, which ends
        /// semantically-identical-to-master (spec ARCHITECT RULE #3) exactly as a caller-supplied
        /// equivalent body would.
        /// </summary>
        Task RemoveCustomizationAsync(Guid employeeLeaveTypeId);

        // ASSIGNMENT ENGINE (row-adding write paths; Autopilot/External class).

        /// <summary>
        /// Creates a live Grant ELT cloned from the CLT master. Payroll catches up afterwards via
        /// PayrollProcessed=false + the existing Payroll sync path — not batched here.
        /// </summary>
        Task<CreateGrantEltResponseDto> CreateFromSourceEventAsync(Guid companyId, Guid employeeId, CreateGrantEltRequestDto input);

        /// <summary>
        /// Per-item, independent — one caller's failure never rolls back another's or the batch's
        /// already-added rows (no cross-assignment atomicity). See BulkCreateGrantEltResponseDto.TotalRequested.
        /// </summary>
        Task<BulkCreateGrantEltResponseDto> BulkCreateAsync(Guid companyId, BulkCreateGrantEltRequestDto input);

        // Query & Safety Layer (READ).

        /// <summary>
        /// Composite envelope per spec — EntitlementConfig + either ReadinessVerification or
        /// RestrictionsDetail, selected by includeRestrictions. Service layer runs an unconditional
        /// backfill before return. v4 spec: APP_GRT_NOT_YET_ELIGIBLE is already
        /// surfaced inside this same single response whenever includeRestrictions=true (via
        /// ReadinessVerification's own CurrentStatus/CurrentCode/NextSummaryDate/NextActionDate
        /// fields — no dedicated code branch); the standalone POST /application-check endpoint
        /// in IGrantApplicationCheckAppService only covers a pre-built, CASE/PREV label
        /// day-row set this GET never sees.
        /// v4 spec confirms DENORMALIZED response shape: EmployeeLeaveType* summary fields
        /// (MasterCode/CustomCode/IsCustomized/Comment/Audit columns), ApprovedTotalCount/
        /// ConsumedCount/currentSlab, and the ConsumableBalanceFIFO/Remaining*OnApproval
        /// fields are all present here.
        /// </summary>
        Task<GrantEltDetailDto> GetByIdAsync(Guid companyId, Guid employeeId, Guid eltId, bool includeRestrictions = false);

        /// <summary>
        /// Employee-scoped list with include_inactive (spec endpoints 6-7).
        /// (A)ACCURATE included — resolved by YearCycle.StartDate within asOfDate, settled through
        /// GrantEltProcessingService.Process (drift/rollover/lazy-promotion spares) or
        /// SlabProcessingService.Process for slab types. (S)APPROXIMATE badged via IsApproximate.
        /// v4 spec deviation: NO derived leaveTypeCode/leaveTypeName on output rows. The output
        /// carries LeaveTypeId + CompanyLeaveTypeId directly so the UI can
        /// resolve both via the existing leave-type localized-resource endpoint — no new name
        /// lookup or server-side join.
        /// Absent-param semantics: asOfDate → DateTime.Today when absent;
        /// includeInactive → false, which filters to IsActive && CurrentStatus==Active
        /// only; rows with a null CurrentStatus are included, so a
        /// literal URL with no query string equals no-query-string exactly.
        /// </summary>
        Task<List<GrantEltSummaryDto>> GetListByEmployeeAsync(
            Guid companyId, Guid employeeId, DateTime? asOfDate = null, bool includeInactive = false);

        /// <summary>
        /// Company-scoped paged list for HR dashboards/reports — optional leaveTypeId filter.
        /// pageSize MUST be one of {25, 50, 100} (500 when cascaded from GetListByEmployeeAsync's
        /// Autopilot-withdrawal path, so no ELT is ever missed) — any other value is rejected
        /// upfront (v4 spec Swagger 210 — e.g. 30 returns 400 instead of being silently
        /// ignored).
        /// </summary>
        Task<GrantEltPagedResultDto> GetListByCompanyAsync(
            Guid companyId, Guid? leaveTypeIdFilter, int pageSize);

        /// <summary>
        /// Soft-deactivate (IsActive=false, spec endpoint 8's chosen semantic) — never DELETE.
        /// Processes any due period BEFORE flipping the flag.
        /// </summary>
        Task DeactivateAsync(Guid companyId, Guid employeeId, Guid eltId);

        /// <summary>
        /// Fetches the GrantEltConfig currently in force for one already-assigned employee ELT.
        /// Settles any due period first (TrySettleAllOverdueAsync) before returning, exactly like
        /// every other read in this file — not deferrable. asOfDate defaults to DateTime.Today.
        /// 
        /// `asOfDate` here is purely a BUSINESS date, NOT an audit
        /// timestamp — leave/policy periods are calendar dates.
        /// </summary>
        Task<GrantActiveConfigDto> GetActiveConfigAsync(
            Guid companyId, Guid employeeId, Guid eltId, DateTime? asOfDate = null);
    }
}
