// Stand-in for ABP's Volo.Abp.Reflection.ReflectionHelper: not served by any registry here.
using System.Reflection;

namespace Volo.Abp.Reflection;

public static class ReflectionHelper
{
    /// <summary>The values of the public string constants of the type and of its nested types, at any depth.</summary>
    public static string[] GetPublicConstantsRecursively(Type type)
    {
        var constants = type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
            .Where(f => f.IsLiteral && !f.IsInitOnly)
            .Select(f => f.GetValue(null)!.ToString()!);
        return constants.Concat(type.GetNestedTypes(BindingFlags.Public).SelectMany(GetPublicConstantsRecursively))
            .Distinct().ToArray();
    }
}
