/*
 * Carries an annual leave type update: color, icon, validity window, fixed entitlements,
 * applicability and restrictions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.CompanyLeaveTypes;
using ZENVELIX.LeaveSvc.Entitlements;
using ZENVELIX.LeaveSvc.Restrictions;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class UpdateAnnualLeaveTypeDto
{
    public string LeaveColor { get; set; } = null!;
    public string LeaveIcon { get; set; } = null!;

    /// <summary>
    /// Never null: the setter copies values into this instance instead of replacing it.
    /// </summary>
    private DateValidityDto _Validity = new DateValidityDto();
    public DateValidityDto Validity
    {
        get => _Validity;
        set
        {
            _Validity.StartDate = value.StartDate;
            // An unset end date (DateTime.MinValue) becomes DateTime.MaxValue, so an input ending
            // 0001-01-01 is stored as an open-ended 9999-12-31. The incoming value must not be
            // null, or the copy throws.
            if (value.EndDate == DateTime.MinValue)
                _Validity.EndDate = DateTime.MaxValue;
            else
                _Validity.EndDate = value.EndDate;
        }
    }

    public ICollection<CreateFixedEntitlementDto> Entitlements { get; set; } = null!;
    public CreateApplicableDto Applicables { get; set; } = null!;
    public CreateRestrictionDto Restrictions { get; set; } = null!;
}
