// Stand-in for JsonFx.Json's JsonReader: reads JSON text into the game's data classes (public fields and
// settable properties by name), arrays, lists, dictionaries, enums and primitives.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text.Json;

namespace JsonFx.Json
{
    public class JsonReader
    {
        readonly string text;

        public JsonReader(string input) { text = input; }

        public T Deserialize<T>()
        {
            using (JsonDocument doc = JsonDocument.Parse(text, new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip }))
                return (T)Read(doc.RootElement, typeof(T));
        }

        static object Read(JsonElement e, Type t)
        {
            if (e.ValueKind == JsonValueKind.Null || e.ValueKind == JsonValueKind.Undefined)
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(string)) return e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText();
            if (t.IsEnum)
                return e.ValueKind == JsonValueKind.String ? Enum.Parse(t, e.GetString(), true) : Enum.ToObject(t, e.GetInt64());
            if (t.IsPrimitive || t == typeof(decimal)) return ReadScalar(e, t);
            if (t.IsArray)
            {
                Type et = t.GetElementType();
                Array arr = Array.CreateInstance(et, e.GetArrayLength());
                int i = 0;
                foreach (JsonElement x in e.EnumerateArray()) arr.SetValue(Read(x, et), i++);
                return arr;
            }
            // A target typed object gets an empty new object with its JSON dropped, and a
            // non-object JSON value for it throws; JsonFx instead builds dictionaries and arrays
            // for untyped values.
            object obj = Activator.CreateInstance(t, true);
            Type[] args = t.IsGenericType ? t.GetGenericArguments() : null;
            if (obj is IDictionary && args != null && args.Length == 2)
            {
                foreach (JsonProperty p in e.EnumerateObject())
                    ((IDictionary)obj)[ReadKey(p.Name, args[0])] = Read(p.Value, args[1]);
                return obj;
            }
            if (obj is IList && args != null && args.Length == 1)
            {
                foreach (JsonElement x in e.EnumerateArray()) ((IList)obj).Add(Read(x, args[0]));
                return obj;
            }
            // Members are matched by their own name only, exactly first and then ignoring case, so
            // JsonFx's JsonName and JsonIgnore attributes have no effect here.
            foreach (JsonProperty p in e.EnumerateObject())
            {
                MemberInfo m = Find(t, p.Name, BindingFlags.Public | BindingFlags.Instance)
                    ?? Find(t, p.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (m is FieldInfo) ((FieldInfo)m).SetValue(obj, Read(p.Value, ((FieldInfo)m).FieldType));
                else if (m is PropertyInfo) ((PropertyInfo)m).SetValue(obj, Read(p.Value, ((PropertyInfo)m).PropertyType));
            }
            return obj;
        }

        static MemberInfo Find(Type t, string name, BindingFlags flags)
        {
            FieldInfo f = t.GetField(name, flags);
            if (f != null && !f.IsInitOnly) return f;
            PropertyInfo p = t.GetProperty(name, flags);
            return p != null && p.CanWrite && p.GetIndexParameters().Length == 0 ? p : null;
        }

        static object ReadKey(string key, Type t)
        {
            if (t.IsEnum) return Enum.Parse(t, key, true);
            return Convert.ChangeType(key, t, CultureInfo.InvariantCulture);
        }

        static object ReadScalar(JsonElement e, Type t)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.True: return Convert.ChangeType(true, t);
                case JsonValueKind.False: return Convert.ChangeType(false, t);
                case JsonValueKind.String:
                    string s = e.GetString();
                    return s.Length == 0 ? Activator.CreateInstance(t) : Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
                default:
                    long l;
                    if (e.TryGetInt64(out l)) return Convert.ChangeType(l, t, CultureInfo.InvariantCulture);
                    return Convert.ChangeType(e.GetDouble(), t, CultureInfo.InvariantCulture);
            }
        }
    }
}
