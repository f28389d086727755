// The JSON rules of the stand-in back end: what the seed file, the data file and the REST services read and write.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Backend
{
    public static class Json
    {
        /// <summary>
        /// Names matched case-insensitively; enums as names or numbers; dates as ISO or WCF's "\/Date(ms+zone)\/";
        /// a [DataContract] class shows only its [DataMember]s, as WCF would.
        /// </summary>
        public static readonly JsonSerializerOptions Options = Create(true);

        /// <summary>What the REST services write: the same, with enums as numbers, as WCF writes them.</summary>
        public static readonly JsonSerializerOptions Wire = Create(false);

        static JsonSerializerOptions Create(bool enumNames)
        {
            var options = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true,
                Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
                WriteIndented = true,
                NumberHandling = JsonNumberHandling.AllowReadingFromString,
                TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { DataContractsOnly } },
            };
            if (enumNames)
                options.Converters.Add(new JsonStringEnumConverter());
            options.Converters.Add(new WcfDateConverter());
            return options;
        }

        static void DataContractsOnly(JsonTypeInfo info)
        {
            if (info.Kind != JsonTypeInfoKind.Object || info.Type.GetCustomAttribute<DataContractAttribute>() == null)
                return;
            foreach (var p in info.Properties.ToList())
            {
                var member = p.AttributeProvider as MemberInfo;
                var dm = member?.GetCustomAttribute<DataMemberAttribute>();
                if (dm == null)
                    info.Properties.Remove(p);
                else if (!string.IsNullOrEmpty(dm.Name))
                    p.Name = dm.Name;
            }
        }

        class WcfDateConverter : JsonConverter<DateTime>
        {
            public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            {
                var text = reader.GetString();
                if (text != null && text.StartsWith("/Date(", StringComparison.Ordinal))
                {
                    var inner = text.Substring(6, text.IndexOf(')') - 6);
                    var sign = inner.IndexOfAny(new[] { '+', '-' }, 1);
                    var ms = long.Parse(sign > 0 ? inner.Substring(0, sign) : inner, CultureInfo.InvariantCulture);
                    var utc = DateTimeOffset.FromUnixTimeMilliseconds(ms).UtcDateTime;
                    return sign > 0 ? utc.ToLocalTime() : utc;
                }
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }

            public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
                => writer.WriteStringValue(value.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFFK", CultureInfo.InvariantCulture));
        }
    }
}
