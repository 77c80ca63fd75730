/*
 * Describes who a leave rule applies to. The matching criteria are gender, marital status,
 * religion, nationality, location, department, designation and explicit employee mappings. Three
 * near-identical criteria shapes serve reads and updates, and a single-valued shape holds one
 * employee's attributes. One validator checks the enum collections of a create request defined in
 * the CompanyLeaveTypes namespace.
 */
using FluentValidation;
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.Applicables;
/// <summary>
/// Every collection lists the accepted values of one attribute, and IsApplicableForAll travels
/// alongside them. None of the collections is initialized, so each can be null.
/// </summary>
public class ApplicableDto
{
    public bool IsApplicableForAll { get; set; }
    public ICollection<GenderEnum> Genders { get; set; }
    public ICollection<MaritalStatusEnum> MaritalStatus { get; set; }
    public ICollection<ReligionEnum> Religions { get; set; }
    public ICollection<CountryEnum> Nationalities { get; set; }
    public ICollection<OrgEntityRef> Locations { get; set; }
    public ICollection<OrgEntityRef> Departments { get; set; }
    public ICollection<OrgEntityRef> Designations { get; set; }
    public ICollection<IdEmployeeNameDict> EmployeeMappings { get; set; }
}
/// <summary>
/// Holds one value per attribute rather than a set, so it describes a single employee's profile to
/// match against the collection-based criteria.
/// </summary>
public class ApplicableForEmployeesDto
{
    public Guid CompanyId { get; set; }
    public GenderEnum Gender { get; set; }
    public MaritalStatusEnum MaritalStatus { get; set; }
    public CountryEnum Nationality { get; set; }
    public ReligionEnum Religion { get; set; }
    public IdMultiLingualNamesDict Designation { get; set; }
    public IdMultiLingualNamesDict Department { get; set; }
    public IdMultiLingualNamesDict Location { get; set; }
    public IdMultiLingualNamesDict EmployeeMapping { get; set; }

}
/// <summary>
/// Same shape as ApplicableDto plus an Id.
/// </summary>
public class ApplicablesDto
{
    public Guid Id { get; set; }
    public bool IsApplicableForAll { get; set; }
    public ICollection<GenderEnum> Genders { get; set; }
    public ICollection<MaritalStatusEnum> MaritalStatus { get; set; }
    public ICollection<ReligionEnum> Religions { get; set; }
    public ICollection<CountryEnum> Nationalities { get; set; }
    public ICollection<OrgEntityRef> Locations { get; set; }
    public ICollection<OrgEntityRef> Departments { get; set; }
    public ICollection<OrgEntityRef> Designations { get; set; }
    public ICollection<IdEmployeeNameDict> EmployeeMappings { get; set; }
}
/// <summary>
/// Same criteria fields as ApplicableDto with no Id.
/// </summary>
public class UpdateApplicableDto
{
    public bool IsApplicableForAll { get; set; }
    public ICollection<GenderEnum> Genders { get; set; }
    public ICollection<MaritalStatusEnum> MaritalStatus { get; set; }
    public ICollection<ReligionEnum> Religions { get; set; }
    public ICollection<CountryEnum> Nationalities { get; set; }
    public ICollection<OrgEntityRef> Locations { get; set; }
    public ICollection<OrgEntityRef> Departments { get; set; }
    public ICollection<OrgEntityRef> Designations { get; set; }
    public ICollection<IdEmployeeNameDict> EmployeeMappings { get; set; }
}
/// <summary>
/// The validated type is CompanyLeaveTypes.CreateApplicableDto, not one of the classes above. Only
/// its four enum-typed collections get rules; the org-entity and employee collections are not
/// checked here.
/// </summary>
public class CreateApplicableDtoValidator : AbstractValidator<CompanyLeaveTypes.CreateApplicableDto>
{
    public CreateApplicableDtoValidator()
    {


        // IsInEnum fails any element whose numeric value is not a defined member, for example an
        // integer cast to GenderEnum that matches no member.
        RuleForEach(x => x.Genders)
                .IsInEnum();

        RuleForEach(x => x.MaritalStatus)
                .IsInEnum();


        RuleForEach(x => x.Religions)
                .IsInEnum();

        RuleForEach(x => x.Nationalities)
                .IsInEnum();
    }
}
/// <summary>
/// Exceptions carry nationalities, designations, roles and employment types only, with names held
/// as multilingual dictionaries rather than org references.
/// </summary>
public class ExceptionApplicableDto
{
    public ICollection<CountryEnum> Nationalities { get; set; }
    public ICollection<IdMultiLingualNamesDict> Designations { get; set; }
    public ICollection<IdMultiLingualNamesDict> Roles { get; set; }
    public ICollection<IdMultiLingualNamesDict> EmploymentTypes { get; set; }

}
