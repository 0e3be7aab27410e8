// Stands in for tik4net.Objects: entities mapped to RouterOS menus, and their load/save calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace tik4net.Objects
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TikEntityAttribute : Attribute
    {
        public TikEntityAttribute(string entityPath) { EntityPath = entityPath; }
        public string EntityPath { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class TikPropertyAttribute : Attribute
    {
        public TikPropertyAttribute(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; }
    }

    // A property with a public setter is a field the router lets one write; Save sends those that differ
    // from what was loaded (for a new item, from their defaults).
    public static class TikConnectionExtensions
    {
        static readonly ConditionalWeakTable<object, Dictionary<string, string>> loaded = new();

        public static IEnumerable<T> LoadList<T>(this ITikConnection connection) where T : new() =>
            connection.Load<T>(Path(typeof(T)) + "/print");

        public static void Save<T>(this ITikConnection connection, T entity)
        {
            string id = Id(entity);
            loaded.TryGetValue(entity, out var old);
            var words = new List<string> { Path(entity.GetType()) + (id == "" ? "/add" : "/set") };
            if (id != "") words.Add("=.id=" + id);
            var now = new Dictionary<string, string>();
            foreach (var p in Props(entity.GetType()).Where(p => p.Key.SetMethod?.IsPublic == true))
            {
                string v = now[p.Value] = Format(p.Key.GetValue(entity));
                if (v != Format(Parse(old?.GetValueOrDefault(p.Value), p.Key.PropertyType))) words.Add("=" + p.Value + "=" + v);
            }
            var done = Api(connection).Call(words.ToArray())[^1];
            if (id == "") Props(entity.GetType()).FirstOrDefault(p => p.Value == ".id").Key?.SetValue(entity, done.GetValueOrDefault("ret", ""));
            loaded.AddOrUpdate(entity, now);
        }

        public static void Delete<T>(this ITikConnection connection, T entity) => connection.Run(entity, "remove");

        internal static void Run(this ITikConnection connection, object entity, string verb) =>
            Api(connection).Call(Path(entity.GetType()) + "/" + verb, "=.id=" + Id(entity));

        internal static IEnumerable<T> Load<T>(this ITikConnection connection, params string[] words) where T : new()
        {
            var props = Props(typeof(T));
            return Api(connection).Call(words).SkipLast(1).Select(r =>
            {
                var e = new T();
                foreach (var p in props) p.Key.SetValue(e, Parse(r.GetValueOrDefault(p.Value), p.Key.PropertyType));
                loaded.AddOrUpdate(e, r);
                return e;
            }).ToList();
        }

        static ApiConnection Api(ITikConnection connection) => (ApiConnection)connection;

        static string Path(Type t) => t.GetCustomAttribute<TikEntityAttribute>().EntityPath;

        static Dictionary<PropertyInfo, string> Props(Type t) => t.GetProperties()
            .Where(p => p.IsDefined(typeof(TikPropertyAttribute)))
            .ToDictionary(p => p, p => p.GetCustomAttribute<TikPropertyAttribute>().FieldName);

        static string Id(object entity) =>
            (string)Props(entity.GetType()).FirstOrDefault(p => p.Value == ".id").Key?.GetValue(entity) ?? "";

        static object Parse(string v, Type t) =>
            t == typeof(long) ? (v == null ? 0L : long.Parse(v)) : t == typeof(bool) ? v == "true" || v == "yes" : v ?? "";

        static string Format(object v) => v is bool b ? (b ? "true" : "false") : v?.ToString() ?? "";
    }

    [TikEntity("/log")]
    public class Log
    {
        [TikProperty(".id")] public string Id { get; private set; }
        [TikProperty("topics")] public string Topics { get; private set; }
        [TikProperty("message")] public string Message { get; private set; }
        [TikProperty("time")] public string Time { get; private set; }
    }
}
