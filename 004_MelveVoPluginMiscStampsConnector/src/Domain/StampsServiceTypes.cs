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
            { "US-First Class", "USFirstClass" },
            { "US-Priority Mail Flat Rate Box", "USPriorityFlatRateBox" },
            { "US-Express Mail Flat Rate Envelope", "USExpressFlatRateEnvelope" },
            { "US-Parcel Select Ground", "USParcelSelect" },
            { "US-Priority Mail Flat Rate Envelope", "USPriorityFlatRateEnvelope" },
            { "US-Media Mail", "USMediaMail" },
            { "US-Priority Mail", "USPriorityMail" },
            { "US-Express Mail", "USExpressMail" },
            { "US-Library Mail", "USLibraryMail" },
            { "USPS Retail-First Class", "USFirstClass" },
            { "USPS Retail-Priority Mail Flat Rate Box", "USPriorityFlatRateBox" },
            { "USPS Retail-Express Mail Flat Rate Envelope", "USExpressFlatRateEnvelope" },
            { "USPS Retail-Parcel Select Ground", "USParcelSelect" },
            { "USPS Retail-Priority Mail Flat Rate Envelope", "USPriorityFlatRateEnvelope" },
            { "USPS Retail-Media Mail", "USMediaMail" },
            { "USPS Retail-Priority Mail", "USPriorityMail" },
            { "USPS Retail-Express Mail", "USExpressMail" },
            { "USPS Retail-Library Mail", "USLibraryMail" },
        };
    }
}
