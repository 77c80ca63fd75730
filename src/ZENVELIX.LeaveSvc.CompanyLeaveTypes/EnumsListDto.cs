/*
 * Holds a list of lookup tables, each mapping integer keys to display strings.
 */
using System.Collections.Generic;

namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes;

public class EnumsListDto
{
    public List<Dictionary<int, string>> EnumsList { get; set; }
}
