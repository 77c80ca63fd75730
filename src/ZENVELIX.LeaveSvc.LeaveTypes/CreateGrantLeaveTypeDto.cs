using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using ZENVELIX.LeaveSvc.Entitlements;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

/// <summary>
/// DTO for creating a Grant Entitlement leave type with full nested Entitlements, Applicables, and Restrictions
/// </summary>
public class CreateGrantLeaveTypeDto
{
    /// <summary>
    /// Leave type name in multiple languages
    /// </summary>
    public Dictionary<string, string> LeaveTypeName { get; set; }
    
    /// <summary>
    /// Leave code (unique identifier, max 5 characters)
    /// </summary>
    public string LeaveCode { get; set; }
    
    /// <summary>
    /// Color for calendar display (format: #RGB or #RRGGBB)
    /// </summary>
    public string LeaveColor { get; set; }
    
    /// <summary>
    /// Icon path or name (max 128 characters)
    /// </summary>
    public string LeaveIcon { get; set; }
    
    /// <summary>
    /// Leave type (Paid or Unpaid)
    /// </summary>
    public LeavePayType Type { get; set; }
    
    /// <summary>
    /// Description in multiple languages
    /// </summary>
    public Dictionary<string, string> Description { get; set; }
    
    /// <summary>
    /// Unit of leave (Days or Hours)
    /// </summary>
    public LeaveUnit  UnitOfLeave { get; set; }
    
    /// <summary>
    /// Grant entitlements
    /// </summary>
    public ICollection<CreateGrantEntitlementDto> Entitlements { get; set; }
    
    /// <summary>
    /// Applicables configuration
    /// </summary>
    public CreateApplicableDto Applicables { get; set; }
    
    /// <summary>
    /// Restrictions configuration
    /// </summary>
    public CreateRestrictionDto Restrictions { get; set; }
    
    /// <summary>
    /// Never null. The setter copies fields into this same instance instead of replacing it.
    /// </summary>
    DateValidityDto _Validity = new DateValidityDto();
    public DateValidityDto Validity 
    {
        get
        {
            return _Validity;
        }
        // The value passed in must not be null, since its fields are read directly. An EndDate
        // equal to DateTime.MinValue, the default DateTime, becomes DateTime.MaxValue, meaning no
        // end.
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
}
