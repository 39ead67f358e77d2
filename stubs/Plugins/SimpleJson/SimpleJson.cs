// Stand-in for SimpleJson's static reader and writer: objects come back as JsonObject, arrays as JsonArray,
// whole numbers as long, other numbers as double. Parsing is handed to System.Text.Json.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace SimpleJson
{
    public static class SimpleJson
    {
        /// <summary>
        /// Comments in the text are skipped and trailing commas are accepted here, which
        /// SimpleJson's own parser does not allow; bad JSON raises System.Text.Json's
        /// JsonException, not SimpleJson's SerializationException.
        /// </summary>
        static readonly JsonDocumentOptions Options = new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip };

        public static object DeserializeObject(string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json, Options)) return FromElement(doc.RootElement);
        }

        /// <summary>
        /// This is a plain cast of the parsed result, so T must be JsonObject, JsonArray, string,
        /// long, double, bool or object; SimpleJson maps JSON onto other types, but here they throw
        /// InvalidCastException.
        /// </summary>
        public static T DeserializeObject<T>(string json) { return (T)DeserializeObject(json); }

        static object FromElement(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    JsonObject o = new JsonObject();
                    foreach (JsonProperty p in e.EnumerateObject()) o[p.Name] = FromElement(p.Value);
                    return o;
                case JsonValueKind.Array:
                    JsonArray a = new JsonArray(e.GetArrayLength());
                    foreach (JsonElement x in e.EnumerateArray()) a.Add(FromElement(x));
                    return a;
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.Number:
                    long l;
                    if (e.TryGetInt64(out l)) return l;
                    return e.GetDouble();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                default: return null;
            }
        }

        public static string SerializeObject(object value)
        {
            StringBuilder sb = new StringBuilder();
            Write(sb, value);
            return sb.ToString();
        }

        static void Write(StringBuilder sb, object v)
        {
            if (v == null) { sb.Append("null"); return; }
            if (v is string || v is char || v is Guid || v is DateTime) { WriteString(sb, Convert.ToString(v, CultureInfo.InvariantCulture)); return; }
            if (v is bool) { sb.Append((bool)v ? "true" : "false"); return; }
            if (v is Enum) { sb.Append(Convert.ToInt64(v).ToString(CultureInfo.InvariantCulture)); return; }
            if (v is float || v is double)
            {
                double d = Convert.ToDouble(v);
                sb.Append(double.IsNaN(d) || double.IsInfinity(d) ? "null" : (v is float ? ((float)v).ToString("R", CultureInfo.InvariantCulture) : d.ToString("R", CultureInfo.InvariantCulture)));
                return;
            }
            if (v is IConvertible && v.GetType().IsPrimitive || v is decimal) { sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture)); return; }
            if (v is IDictionary)
            {
                sb.Append('{');
                bool first = true;
                foreach (DictionaryEntry kv in (IDictionary)v)
                {
                    if (!first) sb.Append(',');
                    first = false;
                    WriteString(sb, Convert.ToString(kv.Key, CultureInfo.InvariantCulture));
                    sb.Append(':');
                    Write(sb, kv.Value);
                }
                sb.Append('}');
                return;
            }
            if (v is IEnumerable)
            {
                sb.Append('[');
                bool first = true;
                foreach (object x in (IEnumerable)v)
                {
                    if (!first) sb.Append(',');
                    first = false;
                    Write(sb, x);
                }
                sb.Append(']');
                return;
            }
            sb.Append('{');
            bool firstMember = true;
            Type t = v.GetType();
            FieldInfo[] fields = t.GetFields(BindingFlags.Public | BindingFlags.Instance);
            // Public fields are written when the type has any, otherwise its readable non-indexed
            // properties; SimpleJson writes fields and properties together.
            MemberInfo[] members = fields.Length > 0 ? fields : (MemberInfo[])t.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (MemberInfo m in members)
            {
                PropertyInfo p = m as PropertyInfo;
                if (p != null && (!p.CanRead || p.GetIndexParameters().Length > 0)) continue;
                if (!firstMember) sb.Append(',');
                firstMember = false;
                WriteString(sb, m.Name);
                sb.Append(':');
                Write(sb, p != null ? p.GetValue(v) : ((FieldInfo)m).GetValue(v));
            }
            sb.Append('}');
        }

        static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    default:
                        if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                        else sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
        }
    }
}
