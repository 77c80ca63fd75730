/*
 * Filters a paged, sorted leave-type list by company, default flag and entitlement type.
 */
using FluentValidation;
using System;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.LeaveTypes;

public class GetListLeaveTypeDto : PagedAndSortedResultRequestDto
{
    public Guid CompanyId { get; set; }

    public bool? IsDefault { get; set; } = null;

    private LeaveEntitlementTypeEnum? _EntitlementType;


    public LeaveEntitlementTypeEnum? EntitlementType
    {
        get => _EntitlementType;
        // Depends on IsDefault being assigned first. When IsDefault is already true, any value set
        // here is stored as null. When IsDefault becomes true only afterwards, the earlier value
        // stays.
        set
        {
            // If IsDefault is true,
            // ignore EntitlementType completely
            if (IsDefault == true)
            {
                _EntitlementType = null;
                return;
            }

            _EntitlementType = value;
        }
    }




}


public class GetListLeaveTypeDtoValidator : AbstractValidator<GetListLeaveTypeDto>
{
    public GetListLeaveTypeDtoValidator()
    {
        // NotEmpty rejects Guid.Empty, so a request without a company id fails.
        RuleFor(x => x.CompanyId).NotNull().NotEmpty();
    }
}
