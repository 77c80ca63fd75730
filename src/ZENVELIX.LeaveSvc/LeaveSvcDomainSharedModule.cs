/*
 * ABP module that embeds this assembly's files in the virtual file system and registers the
 * LeaveSvc localization resource with "en" as its default culture.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc;

public class LeaveSvcDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<LeaveSvcDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // The JSON path resolves only through the embedded file set registered above.
            options.Resources
                .Add<LeaveSvcResource>("en")
                .AddVirtualJson("/Localization/LeaveSvc");
        });
    }
}
