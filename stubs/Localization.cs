// Stand-in for ABP's Volo.Abp.Localization and Volo.Abp.VirtualFileSystem: resources read from
// ABP-style JSON files ({"culture":"en","texts":{...}}) embedded in the module assemblies.
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<Assembly>
    {
        public void AddEmbedded<T>()
        {
            Add(typeof(T).Assembly);
        }

        /// <summary>The text of each embedded file under the virtual folder.</summary>
        public IEnumerable<string> ReadFiles(string folder, string extension)
        {
            var prefix = folder.Trim('/').Replace('/', '.') + ".";
            foreach (var assembly in this.Distinct())
            {
                foreach (var name in assembly.GetManifestResourceNames()
                             .Where(n => n.Replace('/', '.').StartsWith(prefix) && n.EndsWith(extension)))
                {
                    using var reader = new StreamReader(assembly.GetManifestResourceStream(name)!);
                    yield return reader.ReadToEnd();
                }
            }
        }
    }
}

namespace Volo.Abp.Localization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LocalizationResourceNameAttribute : Attribute
    {
        public string Name { get; }

        public LocalizationResourceNameAttribute(string name)
        {
            Name = name;
        }
    }

    public class LocalizableString
    {
        public Type ResourceType { get; }
        public string Name { get; }

        private LocalizableString(Type resourceType, string name)
        {
            ResourceType = resourceType;
            Name = name;
        }

        public static LocalizableString Create<TResource>(string name) => new(typeof(TResource), name);

        public LocalizedString Localize(IStringLocalizerFactory factory) => factory.Create(ResourceType)[Name];
    }

    public class LocalizationResource
    {
        public Type ResourceType { get; }
        public string DefaultCultureName { get; }
        public List<string> VirtualJsonPaths { get; } = new();

        public LocalizationResource(Type resourceType, string defaultCultureName)
        {
            ResourceType = resourceType;
            DefaultCultureName = defaultCultureName;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
            // A second Add for the same resource type quietly replaces the first here, unlike ABP,
            // which throws an AbpException for a resource that is already added.
            this[typeof(TResource)] = resource;
            return resource;
        }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class AbpStringLocalizerFactory : IStringLocalizerFactory
    {
        private readonly AbpLocalizationOptions _options;
        private readonly AbpVirtualFileSystemOptions _fileSystem;
        private readonly ConcurrentDictionary<Type, IStringLocalizer> _localizers = new();

        public AbpStringLocalizerFactory(IOptions<AbpLocalizationOptions> options, IOptions<AbpVirtualFileSystemOptions> fileSystem)
        {
            _options = options.Value;
            _fileSystem = fileSystem.Value;
        }

        /// <summary>The resource's localizer, its JSON files read once.</summary>
        public IStringLocalizer Create(Type resourceSource) => _localizers.GetOrAdd(resourceSource, Load);

        private IStringLocalizer Load(Type resourceSource)
        {
            if (!_options.Resources.TryGetValue(resourceSource, out var resource))
            {
                // An unconfigured type throws here, whereas ABP's factory passes such a type on to
                // the inner ASP.NET Core localizer factory.
                throw new InvalidOperationException($"No localization resource is configured for {resourceSource.FullName}.");
            }
            var cultures = new Dictionary<string, Dictionary<string, string>>();
            foreach (var json in resource.VirtualJsonPaths.SelectMany(p => _fileSystem.FileSets.ReadFiles(p, ".json")))
            {
                var file = JsonSerializer.Deserialize<JsonLocalizationFile>(json, JsonOptions)!;
                cultures[file.Culture] = file.Texts;
            }
            return new JsonStringLocalizer(cultures, resource.DefaultCultureName);
        }

        public IStringLocalizer Create(string baseName, string location)
        {
            var resource = _options.Resources.Keys.First(t => t.GetCustomAttribute<LocalizationResourceNameAttribute>()?.Name == baseName);
            return Create(resource);
        }

        private static readonly JsonSerializerOptions JsonOptions = new() { PropertyNameCaseInsensitive = true };

        private sealed record JsonLocalizationFile(string Culture, Dictionary<string, string> Texts);
    }

    public class JsonStringLocalizer : IStringLocalizer
    {
        private readonly Dictionary<string, Dictionary<string, string>> _cultures;
        private readonly string _defaultCulture;

        public JsonStringLocalizer(Dictionary<string, Dictionary<string, string>> cultures, string defaultCulture)
        {
            _cultures = cultures;
            _defaultCulture = defaultCulture;
        }

        public LocalizedString this[string name]
        {
            get
            {
                var text = Find(name);
                return new LocalizedString(name, text ?? name, resourceNotFound: text == null);
            }
        }

        public LocalizedString this[string name, params object[] arguments]
        {
            get
            {
                var text = Find(name);
                return new LocalizedString(name, string.Format(text ?? name, arguments), resourceNotFound: text == null);
            }
        }

        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
            => Texts(_defaultCulture).Select(t => new LocalizedString(t.Key, t.Value));

        private string? Find(string name)
        {
            for (var culture = CultureInfo.CurrentUICulture; culture.Name != ""; culture = culture.Parent)
            {
                if (_cultures.TryGetValue(culture.Name, out var texts) && texts.TryGetValue(name, out var text))
                {
                    return text;
                }
            }
            return Texts(_defaultCulture).GetValueOrDefault(name);
        }

        private Dictionary<string, string> Texts(string culture) => _cultures.GetValueOrDefault(culture) ?? new();
    }
}
