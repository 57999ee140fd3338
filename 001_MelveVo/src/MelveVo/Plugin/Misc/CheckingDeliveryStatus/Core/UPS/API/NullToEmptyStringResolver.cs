using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API
{
    /// <summary>
    /// Represents contract resolver 
    /// </summary>
    public class NullToEmptyStringResolver : DefaultContractResolver
    {
        /// <summary>
        /// Create a list of converted JSON properties
        /// </summary>
        /// <param name="type">Converted type</param>
        /// <param name="memberSerialization">Member serialization</param>
        /// <returns>List of JSON properties</returns>
        protected override System.Collections.Generic.IList<JsonProperty> CreateProperties(System.Type type,
            MemberSerialization memberSerialization)
        {
            return type.GetProperties().Select(p =>
            {
                var jsonProperty = base.CreateProperty(p, memberSerialization);
                jsonProperty.ValueProvider = new NullToEmptyStringValueProvider(p);
                return jsonProperty;
            }).ToList();
        }
    }
}
