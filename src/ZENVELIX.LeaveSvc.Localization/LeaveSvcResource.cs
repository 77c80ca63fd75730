/*
 * Empty marker type that names the ABP localization resource "LeaveSvc".
 */
using Volo.Abp.Localization;

namespace ZENVELIX.LeaveSvc.Localization;

[LocalizationResourceName("LeaveSvc")]
public class LeaveSvcResource
{
}
