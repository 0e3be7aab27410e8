// Names of the app's resource ids, by reflection over its Resource class (named by its ResourceDesignerAttribute); shared by Resources and LayoutInflater.
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Android.Content.Res;

public static class ResourceNames
{
    static Type resource;

    // The app's Resource class (e.g. daltato.Resource), or null while its assembly isn't loaded.
    public static Type Resource => resource ??= AppDomain.CurrentDomain.GetAssemblies()
        .Select(a => (a, d: a.GetCustomAttribute<ResourceDesignerAttribute>()))
        .Where(x => x.d?.IsApplication == true).Select(x => x.a.GetType(x.d.FullName)).FirstOrDefault(t => t != null);

    // kind: the nested class, "Layout", "Id", "String", "Drawable"...
    public static string NameOf(string kind, int id) =>
        Resource?.GetNestedType(kind)?.GetFields().FirstOrDefault(f => f.GetValue(null) is int v && v == id)?.Name;

    public static int? IdOf(string kind, string name) => Resource?.GetNestedType(kind)?.GetField(name)?.GetValue(null) as int?;

    // The kind and name of an id of any kind.
    public static (string Kind, string Name) Find(int id) =>
        (Resource?.GetNestedTypes() ?? Type.EmptyTypes).Select(t => (t.Name, NameOf(t.Name, id))).FirstOrDefault(x => x.Item2 != null);
}
