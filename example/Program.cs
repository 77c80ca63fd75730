// The short host: loads LeaveSvcApplicationContractsModule as an ABP host would, then
//   permissions                          prints every permission (name, parent, English display name)
//   validate <DTO type full name> <file> validates the DTO read from a JSON file, as the host validates an input
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using ZENVELIX.LeaveSvc;

// Both commands resolve their services from this provider, so it is built before the arguments are
// read.
var services = AbpModuleLoader.Build<LeaveSvcApplicationContractsModule>();

switch (args.FirstOrDefault())
{
    // The length guards send extra or missing arguments to the usage branch, which exits with 2.
    case "permissions" when args.Length == 1:
        var localizers = services.GetRequiredService<IStringLocalizerFactory>();
        // Recursive local function that prints one permission and then its children depth-first,
        // so each child line follows its parent's line. A top-level permission prints "-" as its
        // parent.
        void Print(PermissionDefinition permission)
        {
            Console.WriteLine($"{permission.Name}\t{permission.Parent?.Name ?? "-"}\t{permission.DisplayName?.Localize(localizers)}");
            permission.Children.ForEach(Print);
        }
        foreach (var group in services.GetRequiredService<PermissionDefinitionManager>().GetGroups())
        {
            // Groups also print "-" in the parent column, so every line has three tab-separated
            // columns.
            Console.WriteLine($"{group.Name}\t-\t{group.DisplayName?.Localize(localizers)}");
            group.Permissions.ForEach(Print);
        }
        return 0;

    case "validate" when args.Length == 3:
        // Needs the namespace-qualified name and searches only the contracts assembly. An unknown
        // name gives null rather than an exception.
        var type = typeof(LeaveSvcApplicationContractsModule).Assembly.GetType(args[1]);
        if (type == null)
        {
            Console.Error.WriteLine($"No DTO type named {args[1]} in the module.");
            return 2;
        }
        if (!File.Exists(args[2]))
        {
            Console.Error.WriteLine($"No file {args[2]}.");
            return 2;
        }
        // Case-insensitive matching lets camelCase JSON names fill the DTO's properties. The
        // converter reads enums written as names, such as "Monthly", or as numbers.
        var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, Converters = { new JsonStringEnumConverter() } };
        object? input;
        try
        {
            input = JsonSerializer.Deserialize(File.ReadAllText(args[2]), type, options);
        }
        catch (JsonException e)
        {
            Console.Error.WriteLine($"{args[2]} is not a {type.Name}: {e.Message}");
            return 2;
        }
        // A file that holds only the JSON literal null deserializes without error to null.
        if (input == null)
        {
            Console.Error.WriteLine($"{args[2]} holds no {type.Name}.");
            return 2;
        }
        var errors = services.GetRequiredService<ObjectValidator>().GetErrors(input);
        foreach (var error in errors)
        {
            Console.WriteLine($"{error.Property}\t{error.ErrorCode}\t{error.Message}");
        }
        if (errors.Count == 0)
        {
            Console.WriteLine("valid");
        }
        // Exit codes: 0 for valid, 1 for validation errors, 2 for bad arguments or unreadable
        // input.
        return errors.Count == 0 ? 0 : 1;

    default:
        Console.Error.WriteLine("usage: permissions | validate <DTO type full name> <file.json>");
        return 2;
}
