/*
 * Checks whether a tracking number has been delivered by calling a carrier's SOAP operations
 * service through a WCF client. IsMatch claims tracking numbers that start with V.
 * CheckingDeliveryStatusAsync checks the settings, sends a consignment-details request with an
 * account header, and turns a delivered consignment into DeliveryInformation. Debug output goes
 * through the base class's LogMessageAsync and WriteDeliveryInformationAsync only while
 * showDebugInfo is set. A missing setting, an unknown or undelivered consignment, or a failed
 * request all yield null, while null settings throw ArgumentNullException.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference;
using Nop.Services.Logging;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    public class StartrackDeliveryCheker : AbstractDeliveryCheker, IStartrackDeliveryCheker
    {
        public StartrackDeliveryCheker(
           IHttpClientFactory httpClientFactory,
         ILogger logger,
         CheckingDeliveryStatusSettings checkingDeliveryStatusSettings
           ) : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }



        /// <summary>
        /// Accepts a server certificate only when the TLS handshake reported no policy errors.
        /// Because it is attached to the static ServicePointManager, it applies to the whole
        /// process, not just this client.
        /// </summary>
        protected static bool ValidateServerCertificate(object sender, X509Certificate certifcate, X509Chain chain, SslPolicyErrors error)
        {
            return error == SslPolicyErrors.None;
        }

        /// <summary>
        /// Compares case-insensitively by upper-casing first, so "v123" becomes "V123" and matches.
        /// Null, empty or whitespace input returns false before any string call.
        /// </summary>
        public virtual bool IsMatch(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber))
            {
                return false;
            }

            return trackingNumber.ToUpperInvariant().StartsWith("V");
        }

        /// <summary>
        /// Returns null for any incomplete configuration or a non-delivered result, so callers must
        /// treat null as "not delivered or unknown" rather than as an error.
        /// </summary>
        public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // Null settings is the only case that throws. Every later guard returns null before
            // any network work is done.
            if (checkingDeliveryStatusSettings == null)
            {
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));
            }

            if (string.IsNullOrWhiteSpace(trackingNumber))
            {
                return null;
            }

            if (!checkingDeliveryStatusSettings.Enabled)
            {
                return null;
            }

            if (!checkingDeliveryStatusSettings.Startrack_Enabled)
            {
                return null;
            }
            // All four credential settings must be non-blank, even though only the account number
            // and access key go into the request header below.
            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Startrack_AccountNumber))
            {
                return null;
            }
            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Startrack_UserAccessKey))
            {
                return null;
            }
            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Startrack_UserName))
            {
                return null;
            }
            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Startrack_Password))
            {
                return null;
            }


            if (showDebugInfo)
            {
                await LogMessageAsync(string.Format("StartrackDeliveryCheker.CheckingDeliveryStatusAsync('{0}')", trackingNumber));
            }



            ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;

            // TransportWithMessageCredential means HTTPS protects the transport while credentials
            // travel inside the SOAP message. The basic binding is wrapped in a CustomBinding for
            // the generated client.
            CustomBinding customBinding = new CustomBinding(new BasicHttpBinding(BasicHttpSecurityMode.TransportWithMessageCredential));

            string startrack_AccountNumber = checkingDeliveryStatusSettings.Startrack_AccountNumber;
            string startrack_UserAccessKey = checkingDeliveryStatusSettings.Startrack_UserAccessKey;
            string startrack_UserName = checkingDeliveryStatusSettings.Startrack_UserName;
            string startrack_Password = checkingDeliveryStatusSettings.Startrack_Password;




            string Url = @"https://sit.express.startrack.com.au/ESIServices/Operations.svc";

            try
            {
                EndpointAddress endpointAddress = new EndpointAddress(Url);




                OperationsClient client = new OperationsClient(customBinding, endpointAddress);

                // The header identifies the caller to the service through the account number and
                // user access key.
                TransactionHeaderType header = new TransactionHeaderType
                {
                    source = "RODD",
                    accountNo = startrack_AccountNumber,
                    userAccessKey = startrack_UserAccessKey
                };



                // Only one tracking number is sent, so at most the first returned consignment is
                // used.
                getConsignmentDetailsResponse response = await client.getConsignmentDetailsAsync(header, new string[] { trackingNumber });

                // If the response carries a null consignment array, Count() throws. The catch
                // below then turns that into a null result.
                if (response.consignment.Count() == 0)
                {
                    if (showDebugInfo)
                    {
                        await LogMessageAsync(string.Format("Not found '{0}'", trackingNumber));
                    }
                    return null;
                }
                else
                {
                    if (showDebugInfo)
                    {
                        await LogMessageAsync(string.Format("Found '{0}'", trackingNumber));
                    }
                }

                consignmentType itemConsignmentType = response.consignment.FirstOrDefault();

                // FirstOrDefault yields null when the first array element is itself null.
                if (itemConsignmentType == null)
                {
                    if (showDebugInfo)
                    {
                        await LogMessageAsync(string.Format("Not found (itemConsignmentType == null) '{0}'", trackingNumber));
                    }
                    return null;
                }

                if (showDebugInfo)
                {
                    // Dumps every non-public instance field of the consignment object, such as
                    // property backing fields, as "name = value" lines for the debug log.
                    System.Reflection.FieldInfo[] fieldInfos = itemConsignmentType.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                    System.Text.StringBuilder sb = new System.Text.StringBuilder();

                    foreach (var itemFieldInfo in fieldInfos)
                    {
                        sb.AppendLine(string.Format("{0} = {1}", itemFieldInfo.Name, itemFieldInfo.GetValue(itemConsignmentType)));
                    }

                    await LogMessageAsync(string.Format("fieldInfos =\n{0}", sb.ToString()));
                }



                string status = itemConsignmentType.status;

                // Needs an exact, case-insensitive match. "DELIVERED" passes, while "Delivered to
                // depot", blank or null status returns null.
                if (string.IsNullOrWhiteSpace(status) || (!status.Equals("Delivered", StringComparison.InvariantCultureIgnoreCase)))
                {
                    if (showDebugInfo)
                    {
                        await LogMessageAsync(string.Format("Not found (not delivered) '{0}' '{1}'", trackingNumber, status));
                    }
                    return null;
                }




                // Each date is copied only when its Specified flag is true, following the XML
                // serializer convention. Otherwise the value stays null instead of DateTime's
                // default.
                DateTime? despatchDate = null;
                if (itemConsignmentType.despatchDateSpecified)
                {
                    despatchDate = itemConsignmentType.despatchDate;
                }

                DateTime? lastStatusDateTime = null;
                if (itemConsignmentType.lastStatusDateTimeSpecified)
                {
                    lastStatusDateTime = itemConsignmentType.lastStatusDateTime;
                }

                // Delivered is always true here because only "Delivered" statuses reach this
                // point. With a null lastStatusDateTime, the summary reads "Delivered at " with
                // nothing after it.
                var deliveryInformation = new DeliveryInformation
                {
                    PostSystem = "Startrack",

                    TrackingNumber = trackingNumber,
                    Delivered = true,

                    CreateDate = despatchDate,

                    DeliveryDate = lastStatusDateTime,
                    GuaranteedDeliveryDate = null,
                    StatusSummary = string.Format("Delivered at {0}", lastStatusDateTime)
                };

                if (showDebugInfo)
                {
                    await WriteDeliveryInformationAsync((deliveryInformation));
                }


                return deliveryInformation;

            }
            catch (Exception ex)
            {
                // Every exception is swallowed, and its message is logged only in debug mode.
                // Control then falls through to the null return.
                if (showDebugInfo)
                {
                    await LogMessageAsync(string.Format("Not found '{0}' Error={1}", trackingNumber, ex.Message));
                }

            }

            return null;
        }
    }
}
