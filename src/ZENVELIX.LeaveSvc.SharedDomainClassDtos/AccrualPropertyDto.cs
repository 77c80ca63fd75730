/*
 * Carries an accrual frequency with optional accrual details, which may be left null.
 */
using ZENVELIX.Common.Enums;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.SharedDomainClassDtos;
public class AccrualPropertyDto
{
    public AccrualTypeEnum Frequency { get; set; }
    public AccrualDetail? AccrualDetails { get; set; }
}
