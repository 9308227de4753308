using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    /// <summary>
    /// Reads a JSON object and lets the subclass build the instance from it. Writing is not
    /// supported.
    /// </summary>
    public abstract class JsonCreationConverter<T> : JsonConverter
    {
        protected abstract T Create(Type objectType, JObject jObject);

        public override bool CanConvert(Type objectType)
        {
            return typeof(T).IsAssignableFrom(objectType);
        }

        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var jObject = JObject.Load(reader);
            return Create(objectType, jObject);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
