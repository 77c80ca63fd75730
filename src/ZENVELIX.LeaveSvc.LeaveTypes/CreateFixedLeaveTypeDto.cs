using System;
using System.Collections.Generic;
using FluentValidation;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using ZENVELIX.LeaveSvc.Entitlements;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

/// <summary>
/// DTO for creating a Fixed Entitlement leave type with full nested Entitlements, Applicables, and Restrictions
/// </summary>
public class CreateFixedLeaveTypeDto
{
    /// <summary>
    /// Leave type name in multiple languages
    /// </summary>
    public Dictionary<string, string> LeaveTypeName { get; set; }

    /// <summary>
    /// Unique leave code
    /// </summary>
    public string LeaveCode { get; set; }

    /// <summary>
    /// Display colour for calendars (e.g., #2196F3)
    /// </summary>
    public string LeaveColor { get; set; }

    /// <summary>
    /// Icon path or identifier
    /// </summary>
    public string LeaveIcon { get; set; }

    /// <summary>
    /// Pay type (Paid/Unpaid)
    /// </summary>
    public LeavePayType Type { get; set; }

    /// <summary>
    /// Description in multiple languages
    /// </summary>
    public Dictionary<string, string> Description { get; set; }

    /// <summary>
    /// Unit of leave (Days/Hours)
    /// </summary>
    public LeaveUnit UnitOfLeave { get; set; }

    /// <summary>
    /// Collection of fixed entitlements
    /// </summary>
    public ICollection<CreateFixedEntitlementDto> Entitlements { get; set; }

    /// <summary>
    /// Applicables configuration
    /// </summary>
    public CreateApplicableDto Applicables { get; set; }

    /// <summary>
    /// Restrictions configuration
    /// </summary>
    public CreateRestrictionDto Restrictions { get; set; }

    /// <summary>
    /// Never null. The setter copies into this instance, so the getter always returns the same
    /// object.
    /// </summary>
    DateValidityDto _Validity = new DateValidityDto();
    /// <summary>
    /// Validity period
    /// </summary>
    public DateValidityDto Validity
    {
        get
        {
            return _Validity;
        }
        // The incoming value must not be null, because its members are read directly. An EndDate
        // of DateTime.MinValue, the default for DateTime, is stored as DateTime.MaxValue so it
        // reads as open-ended.
        set
        {
            _Validity.StartDate = value.StartDate;
            if (value.EndDate == DateTime.MinValue)
            {
                _Validity.EndDate = DateTime.MaxValue;
            }
            else
            {
                _Validity.EndDate = value.EndDate;
            }
        }
    }

    /// <summary>
    /// Accrual balance tracking flag (default: false for Fixed leave type)
    /// </summary>
    public bool? EnableAccrualBalanceTracking { get; set; } = false;

    /// <summary>
    /// Encashment allowed flag (default: false for Fixed leave type)
    /// </summary>
    public bool? IsEncashmentAllowed { get; set; } = false;
}
