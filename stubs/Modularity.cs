// Stand-in for ABP's Volo.Abp.Modularity (module classes, [DependsOn]) and for the part of the ABP
// application host that loads a start module: not served by any registry here.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Validation;

namespace Volo.Abp.Modularity;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DependsOnAttribute : Attribute
{
    public Type[] DependedTypes { get; }

    public DependsOnAttribute(params Type[] dependedTypes)
    {
        DependedTypes = dependedTypes;
    }
}

public class ServiceConfigurationContext
{
    public IServiceCollection Services { get; }

    /// <summary>Every loaded module, in dependency order.</summary>
    public IReadOnlyList<AbpModule> Modules { get; }

    public ServiceConfigurationContext(IServiceCollection services, IReadOnlyList<AbpModule> modules)
    {
        Services = services;
        Modules = modules;
    }
}

public abstract class AbpModule
{
    protected internal ServiceConfigurationContext ServiceConfigurationContext { get; internal set; } = null!;

    public virtual void ConfigureServices(ServiceConfigurationContext context)
    {
    }

    protected void Configure<TOptions>(Action<TOptions> configureOptions) where TOptions : class
    {
        ServiceConfigurationContext.Services.Configure(configureOptions);
    }
}

/// <summary>The host's loader: walks [DependsOn] from a start module and configures every module once, dependencies first.</summary>
public static class AbpModuleLoader
{
    public static IReadOnlyList<AbpModule> LoadModules<TStartModule>(IServiceCollection services) where TStartModule : AbpModule
    {
        var modules = new List<AbpModule>();
        Visit(typeof(TStartModule), new HashSet<Type>(), modules);

        services.AddOptions();
        services.AddSingleton<IStringLocalizerFactory, AbpStringLocalizerFactory>();
        services.AddTransient(typeof(IStringLocalizer<>), typeof(StringLocalizer<>));
        services.AddTransient<ObjectValidator>();

        var context = new ServiceConfigurationContext(services, modules);
        // Only ConfigureServices runs for each module here, while ABP also runs every module's
        // PreConfigureServices before this pass and PostConfigureServices after it.
        foreach (var module in modules)
        {
            module.ServiceConfigurationContext = context;
            module.ConfigureServices(context);
        }
        return modules;
    }

    public static IServiceProvider Build<TStartModule>() where TStartModule : AbpModule
    {
        var services = new ServiceCollection();
        LoadModules<TStartModule>(services);
        return services.BuildServiceProvider();
    }

    private static void Visit(Type moduleType, HashSet<Type> visited, List<AbpModule> modules)
    {
        if (!visited.Add(moduleType))
        {
            return;
        }
        foreach (var dependency in moduleType.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.DependedTypes))
        {
            Visit(dependency, visited, modules);
        }
        modules.Add((AbpModule)Activator.CreateInstance(moduleType)!);
    }
}
