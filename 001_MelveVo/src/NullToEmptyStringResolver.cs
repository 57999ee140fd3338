/*
 * A Newtonsoft contract resolver that lists every public property of a type. It replaces each
 * property's value provider with a NullToEmptyStringValueProvider built for that property.
 * Attribute handling still comes from the base CreateProperty.
 */
using System.Linq;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API;
using Newtonsoft.Json.Serialization;

public class NullToEmptyStringResolver : DefaultContractResolver
{
	protected override IList<JsonProperty> CreateProperties(Type type, Newtonsoft.Json.MemberSerialization memberSerialization)
	{
		// Type.GetProperties returns the public properties, so fields and non-public members are
		// never serialized.
		return type.GetProperties().Select(p =>
		{
			var jsonProperty = base.CreateProperty(p, memberSerialization);
			jsonProperty.ValueProvider = new NullToEmptyStringValueProvider(p);
			return jsonProperty;
		}).ToList();
	}
}
