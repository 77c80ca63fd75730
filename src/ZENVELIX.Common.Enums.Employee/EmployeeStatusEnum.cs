/*
 * Declares an employee status enum with no members; its only named value is none.
 */
namespace ZENVELIX.Common.Enums.Employee;

public enum EmployeeStatusEnum
{
}
