// Stand-in for ABP's Volo.Abp.Authorization.Permissions: permission definitions and the manager
// that runs every registered provider: not served by any registry here.
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

public abstract class PermissionDefinitionProvider
{
    public abstract void Define(IPermissionDefinitionContext context);
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName = null);
}

public class PermissionGroupDefinition
{
    public string Name { get; }
    public LocalizableString? DisplayName { get; }
    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionGroupDefinition(string name, LocalizableString? displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public PermissionDefinition AddPermission(string name, LocalizableString? displayName = null)
    {
        // No duplicate name check is made here or in AddChild, while ABP's manager throws on a
        // permission name that appears twice across all groups.
        var permission = new PermissionDefinition(name, displayName, null);
        Permissions.Add(permission);
        return permission;
    }
}

public class PermissionDefinition
{
    public string Name { get; }
    public LocalizableString? DisplayName { get; }
    public PermissionDefinition? Parent { get; }
    public List<PermissionDefinition> Children { get; } = new();

    public PermissionDefinition(string name, LocalizableString? displayName, PermissionDefinition? parent)
    {
        Name = name;
        DisplayName = displayName;
        Parent = parent;
    }

    public PermissionDefinition AddChild(string name, LocalizableString? displayName = null)
    {
        var child = new PermissionDefinition(name, displayName, this);
        Children.Add(child);
        return child;
    }
}

/// <summary>Runs every registered provider with one context and keeps the groups they define.</summary>
public class PermissionDefinitionManager : IPermissionDefinitionContext
{
    private readonly Dictionary<string, PermissionGroupDefinition> _groups = new();

    public PermissionDefinitionManager(IEnumerable<PermissionDefinitionProvider> providers)
    {
        foreach (var provider in providers)
        {
            provider.Define(this);
        }
    }

    public IReadOnlyList<PermissionGroupDefinition> GetGroups() => _groups.Values.ToList();

    public PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName = null)
    {
        if (_groups.ContainsKey(name))
        {
            // ABP throws an AbpException here, not an InvalidOperationException.
            throw new InvalidOperationException($"There is already a permission group named {name}.");
        }
        return _groups[name] = new PermissionGroupDefinition(name, displayName);
    }
}
