using System;
using System.Collections.Generic;
using System.Linq;

namespace MelveVo.Plugin.Misc.StampsConnector.Domain
{
    public static class StampsServiceTypes
    {
        /// <summary>
        /// Gets the type of the service.
        /// </summary>
        /// <param name="serviceName">Name of the service.</param>
        /// <returns></returns>
        public static StampsServiceReference.ServiceType GetServiceType(string serviceName)
        {
            if (String.IsNullOrEmpty(serviceName))
                return StampsServiceReference.ServiceType.Unknown;

            var serviceTypeString = ServiceTypes.Where(kvp => kvp.Value.Equals(serviceName, StringComparison.InvariantCultureIgnoreCase)).Select(kvp => kvp.Key).FirstOrDefault();
            if (serviceTypeString != null)
                return (StampsServiceReference.ServiceType)Enum.Parse(typeof(StampsServiceReference.ServiceType), serviceTypeString, true);
            
            return StampsServiceReference.ServiceType.Unknown;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="serviceType">Type of the service.</param>
        /// <returns></returns>
        public static string GetName(StampsServiceReference.ServiceType serviceType)
        {
            if (ServiceTypes.ContainsKey(serviceType.ToString()))
                return ServiceTypes[serviceType.ToString()];
            return null;
        }

        /// <summary>
        /// Gets the service types.
        /// </summary>
        /// <value>
        /// The service types.
        /// </value>
        public static Dictionary<string, string> ServiceTypes
        {
            get
            {
                return _servicesTypes;
            }
        }

        /// <summary>
        /// The services types
        /// </summary>
        private static readonly Dictionary<string, string> _servicesTypes = new Dictionary<string, string>
        {
            { "USFC", "US-First Class" },
            { "USPM", "US-Priority Mail" },
            { "USXM", "US-Express Mail" },
            { "USPS", "US-Parcel Select Ground" },
            { "USMM", "US-Media Mail" },
            { "USLM", "US-Library Mail" },
        };
    }
}
