/*
 * Pairs a dependent's basic details from DependentSimpleInfoBase with that dependent's visa
 * details.
 */
using FluentValidation;
using JetBrains.Annotations;

namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public class DependentVisaInfoDto : DependentSimpleInfoBase
{
    public VisaDetailsDto VisaDetails { get; set; }

}
