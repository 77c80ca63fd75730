using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using ZENVELIX.LeaveSvc;
using ZENVELIX.LeaveSvc.Localization;

namespace ZENVELIX.LeaveSvc.Tests;

/// <summary>The module loaded as the example host loads it.</summary>
public static class Host
{
    /// <summary>
    /// Built once and shared by every test, so tests must mutate only their own DTOs and never the
    /// container.
    /// </summary>
    public static readonly IServiceProvider Services = AbpModuleLoader.Build<LeaveSvcApplicationContractsModule>();

    public static IStringLocalizer<LeaveSvcResource> Localizer => Services.GetRequiredService<IStringLocalizer<LeaveSvcResource>>();

    /// <summary>The errors the host finds on an input: its DataAnnotations and its registered validators.</summary>
    public static List<ValidationError> Validate(object input) => Services.GetRequiredService<ObjectValidator>().GetErrors(input);

    /// <summary>The error codes the host finds on an input.</summary>
    public static List<string> Codes(object input) => Validate(input).Select(e => e.ErrorCode).ToList();

    /// <summary>The messages the host gives on an input.</summary>
    public static List<string> Messages(object input) => Validate(input).Select(e => e.Message).ToList();
}
