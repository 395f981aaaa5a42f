/*
 * Json.NET converter that deserializes any base class or interface of T as the concrete type T, so
 * members declared by an abstract type can be read back.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BRANELOR.Components
{
    public class ConcreteConverter<T> : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Skipping T avoids re-entering this converter.
            return objectType != typeof(T) && objectType != typeof(object) && objectType.IsAssignableFrom(typeof(T));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return serializer.Deserialize<T>(reader);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
    }
}
