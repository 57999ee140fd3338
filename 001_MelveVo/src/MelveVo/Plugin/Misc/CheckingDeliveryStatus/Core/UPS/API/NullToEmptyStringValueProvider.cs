using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Serialization;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API
{
    /// <summary>
    /// Represents value provider
    /// </summary>
    public class NullToEmptyStringValueProvider : IValueProvider
    {
        private readonly PropertyInfo _memberInfo;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="memberInfo">Member info</param>
        public NullToEmptyStringValueProvider(PropertyInfo memberInfo)
        {
            _memberInfo = memberInfo;
        }

        /// <summary>
        /// Gets value from target instance
        /// </summary>
        /// <param name="target">Target</param>
        /// <returns>Value</returns>
        public object GetValue(object target)
        {
            var result = _memberInfo.GetValue(target);

            if (_memberInfo.PropertyType != typeof(string))
                return result;

            var attribute = _memberInfo.GetCustomAttributes(typeof(RequiredAttribute)).FirstOrDefault() as RequiredAttribute;
            if (attribute != null && attribute.AllowEmptyStrings && result == null)
                result = string.Empty;

            return result;
        }

        /// <summary>
        /// Set value from target instance
        /// </summary>
        /// <param name="target">Target</param>
        /// <param name="value">Value</param>
        public void SetValue(object target, object value)
        {
            _memberInfo.SetValue(target, value);
        }
    }
}
