// Stand-ins for the ABP modules the LeaveSvc modules depend on: not served by any registry here.
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization
{
    /// <summary>Registers the permission definition providers of every loaded module's assembly.</summary>
    public class AbpAuthorizationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var providers = context.Modules.Select(m => m.GetType().Assembly).Distinct()
                .SelectMany(a => a.GetTypes())
                .Where(t => t.IsSubclassOf(typeof(PermissionDefinitionProvider)) && !t.IsAbstract);
            foreach (var provider in providers)
            {
                context.Services.AddSingleton(typeof(PermissionDefinitionProvider), provider);
            }
            context.Services.AddSingleton<PermissionDefinitionManager>();
        }
    }
}

namespace Volo.Abp.FluentValidation
{
    /// <summary>Registers the FluentValidation validators of every loaded module's assembly.</summary>
    public class AbpFluentValidationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddValidatorsFromAssemblies(context.Modules.Select(m => m.GetType().Assembly).Distinct());
        }
    }
}
