/*
 * Describes who a leave type applies to: a flag for everyone, plus lists of genders, marital
 * statuses, religions, nationalities, locations, departments, designations and individual
 * employees.
 */
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes;

public class CreateApplicableDto
{
    public bool IsApplicableForAll { get; set; }
    public ICollection<GenderEnum> Genders { get; set; }
    public ICollection<MaritalStatusEnum> MaritalStatus { get; set; }
    public ICollection<ReligionEnum> Religions { get; set; }
    /// <summary>
    /// Nationalities are country enum values, while locations, departments and designations are
    /// organisation entity references.
    /// </summary>
    public ICollection<CountryEnum> Nationalities { get; set; }
    public ICollection<OrgEntityRef> Locations { get; set; }
    public ICollection<OrgEntityRef> Departments { get; set; }
    public ICollection<OrgEntityRef> Designations { get; set; }
    public ICollection<IdEmployeeNameDict> EmployeeMappings  { get; set; }     
}
