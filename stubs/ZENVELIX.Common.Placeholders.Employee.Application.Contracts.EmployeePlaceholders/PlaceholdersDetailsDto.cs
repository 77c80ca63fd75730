// Stand-in for the employee placeholders contract's PlaceholdersDetailsDto, the input of
// IEmployeeLeaveMapAppService.AssignEmployeeToLeaveTypes.
namespace ZENVELIX.Common.Placeholders.Employee.Application.Contracts.EmployeePlaceholders;

public class PlaceholdersDetailsDto
{
}
