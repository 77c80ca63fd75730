/*
 * Describes carry-forward settings as a type value plus three optional setting objects, one per
 * carry-forward variant, each of which may be null.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.SharedDomainClassDtos;
    public class CarryForwardDto
    {
        public CarryForwardTypeEnum CarryForwardType { get; set; }
        public CarryForwardOnly? CarryForwardOnly { get; set; }
        public CarryForwardWithExpiry? CarryForwardWithExpiry { get; set; }
        public CarryForwardWithOverallLimit? CarryForwardWithOverallLimit { get; set; }
    }
