/*
 * Groups a reset frequency with optional reset details, carry-forward settings and encashment
 * settings; each nullable part may be left unset.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.SharedDomainClassDtos;
public class ResetPropertyDto
{
    public ResetTypeEnum Frequency { get; set; }
    public ResetDetail? ResetDetails { get; set; }
    public CarryForwardDto? CarryForward { get; set; }
    public Encashment? Encashment { get; set; }
}
