/*
 * Queries the FedEx SOAP tracking service for one tracking number and turns the reply into a
 * DeliveryInformation record, or null when there is nothing usable. CheckingDeliveryStatusAsync
 * checks the plugin settings and FedEx credentials, builds a TrackRequest from them, and sends it
 * through TrackPortTypeClient. It then walks the returned track details to pick a status summary
 * and, for a delivered package, its dates and destination. The showDebugInfo switch and the
 * logging helpers are inherited from AbstractDeliveryCheker and used at every step. Service errors
 * are logged, not rethrown, so callers see null for any failed lookup.
 */
using FedexTracking;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Newtonsoft.Json;
using Nop.Services.Logging;
using System;
using System.Linq;
using System.Net;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    /// <summary>
    /// FedEx implementation of the delivery checker; all settings values are read per call from the
    /// settings argument, not stored on the instance.
    /// </summary>
    public class FedExDeliveryCheker : AbstractDeliveryCheker, IFedExDeliveryCheker
    {
        private const String BASE_URL = "https://gateway.fedex.com/web-services";

        /// <summary>
        /// Hands its dependencies to the base class and keeps no state of its own.
        /// </summary>
        public FedExDeliveryCheker(System.Net.Http.IHttpClientFactory httpClientFactory, ILogger logger, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings) : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }

        /// <summary>
        /// Accepts any non-blank tracking number, so "123" and "ABC" both match; only null, empty
        /// or whitespace-only input is rejected, and no FedEx number format is checked.
        /// </summary>
        public virtual bool IsMatch(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber)) return false;            

            return true;
        }

        /// <summary>
        /// Returns a filled DeliveryInformation only for a successful reply that carries at least
        /// one status code; every other outcome, including disabled settings, missing credentials,
        /// error severities and caught exceptions, ends in null.
        /// </summary>
        public virtual async Task<DeliveryInformation?> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // A null settings object is the only case that throws; every later precondition
            // failure returns null instead.
            if (checkingDeliveryStatusSettings == null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

            if (!checkingDeliveryStatusSettings.Enabled)
                return null;

            if (string.IsNullOrWhiteSpace(trackingNumber))
                return null;

            if (!checkingDeliveryStatusSettings.FedEx_Enabled) return null;

            if (showDebugInfo) await LogMessageAsync($"FedEx. Tracking number: {trackingNumber}");

            // All four credentials are required; if any one is blank the call returns null without
            // logging, so a half-filled configuration fails silently.
            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.FedEx_AccountNumber) ||
                string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.FedEx_Key) ||
                string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.FedEx_MeterNumber) ||
                string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.FedEx_Password)) return null;

            try
            {
                if (showDebugInfo) await LogMessageAsync($"FedEx. Tracking number: {trackingNumber}. Start a new track request.");

                // Build a request object
                var request = new FedexTracking.TrackRequest();

                // The key and password go into the authentication block and the account and meter
                // numbers into the client block; the request carries both.
                request.WebAuthenticationDetail = new FedexTracking.WebAuthenticationDetail();
                request.WebAuthenticationDetail.UserCredential = new FedexTracking.WebAuthenticationCredential();
                request.WebAuthenticationDetail.UserCredential.Key = checkingDeliveryStatusSettings.FedEx_Key;
                request.WebAuthenticationDetail.UserCredential.Password = checkingDeliveryStatusSettings.FedEx_Password;

                request.ClientDetail = new FedexTracking.ClientDetail();
                request.ClientDetail.AccountNumber = checkingDeliveryStatusSettings.FedEx_AccountNumber;
                request.ClientDetail.MeterNumber = checkingDeliveryStatusSettings.FedEx_MeterNumber;

                request.TransactionDetail = new FedexTracking.TransactionDetail();
                request.TransactionDetail.CustomerTransactionId = "nopCommerce 1.x";

                request.Version = new FedexTracking.VersionId();

                // Track by Tracking Number
                request.SelectionDetails = new TrackSelectionDetail[1];
                // Exactly one selection detail is sent, so each call tracks a single package,
                // identified by the raw tracking number as given.
                request.SelectionDetails[0] = new TrackSelectionDetail();
                request.SelectionDetails[0].PackageIdentifier = new TrackPackageIdentifier();
                request.SelectionDetails[0].PackageIdentifier.Value = trackingNumber;
                request.SelectionDetails[0].PackageIdentifier.Type = TrackIdentifierType.TRACKING_NUMBER_OR_DOORTAG;

                // A new client is built for every call, with its address passed explicitly rather
                // than taken from the endpoint configuration.
                var service = new TrackPortTypeClient(TrackPortTypeClient.EndpointConfiguration.TrackServicePort, "https://ws.fedex.com:443/web-services");

                if (showDebugInfo) await LogMessageAsync($"FedEx. Tracking number: {trackingNumber}. Performing track request.");

                var response = await service.trackAsync(request);

                var reply = response.TrackReply;

                if (showDebugInfo)
                {
                    // This inner try keeps a failure to serialize the reply for the debug log from
                    // reaching the outer catch and aborting the lookup.
                    try
                    {
                        var sjson = JsonConvert.SerializeObject(reply, Formatting.Indented);

                        await LogMessageAsync($"FedEx. Tracking number: {trackingNumber}. Track request answer: {sjson}");
                    }
                    catch (Exception ex)
                    {
                        await LogMessageAsync($"FedEx. Tracking number: {trackingNumber}. Track request. Serialize error: {ex.Message}");
                    }

                }

                if (showDebugInfo) await LogMessageAsync($"FedEx. Tracking number: {trackingNumber}. Track request answer processing.");

                if (showDebugInfo)
                {
                    // ERROR and FAILURE notifications are written out only in debug mode; outside
                    // it, such a reply simply falls through to the final null with nothing logged.
                    if ((reply.HighestSeverity == NotificationSeverityType.ERROR) ||
                        (reply.HighestSeverity == NotificationSeverityType.FAILURE))
                    {
                        var sb = new StringBuilder();

                        sb.AppendLine($"FedEx. Tracking number: {trackingNumber}. Track request Highest severity type  {reply.HighestSeverity.ToString()}.");

                        foreach (var notification in reply.Notifications)
                        {
                            sb.AppendLine($"FedEx. Track request. Notification code: {notification.Code} Message: {notification.Message} Severity: {notification.Severity.ToString()}");
                        }

                        await LogMessageAsync(sb.ToString());
                    }
                }

                // Only these three severities produce a result; ERROR, FAILURE or any other
                // severity value skips this block and reaches the return null at the end.
                if ((reply.HighestSeverity == NotificationSeverityType.SUCCESS) ||
                    (reply.HighestSeverity == NotificationSeverityType.NOTE) ||
                    (reply.HighestSeverity == NotificationSeverityType.WARNING))
                {
                    // Holds the code of the last detail that had a StatusDetail; it decides below
                    // whether any result is returned at all.
                    String last_StatusCD = "";

                    var result = new DeliveryInformation()
                    {
                        PostSystem = "FedEx",
                        TrackingNumber = trackingNumber,
                        Delivered = false,
                        GuaranteedDeliveryDate = null
                    };

                    // Flattens the TrackDetails of every CompletedTrackDetail into one sequence,
                    // processed in reply order.
                    foreach (var completeTrackDetail in reply.CompletedTrackDetails.SelectMany(x => x.TrackDetails))
                    {
                        // Details without a StatusDetail are skipped entirely, leaving the summary
                        // and last code from the previous detail untouched.
                        if (completeTrackDetail != null && completeTrackDetail.StatusDetail != null)
                        {
                            if (showDebugInfo) await LogMessageAsync($"FedEx. Track request. Status Code: {completeTrackDetail.StatusDetail.Code} Description: {completeTrackDetail.StatusDetail.Description} Delivery Signature Name: {completeTrackDetail.DeliverySignatureName}");

                            // The summary is overwritten for each detail, so without a delivered
                            // status the last detail's description is what the caller sees.
                            result.StatusSummary = completeTrackDetail.StatusDetail.Description;

                            last_StatusCD = completeTrackDetail.StatusDetail.Code;

                            if (!string.IsNullOrWhiteSpace(last_StatusCD))
                            {
                                // The code treats "DL" as delivered: with details coded "IT" and
                                // then "DL", the first only sets the summary, and the second marks
                                // the package delivered and fills in its dates.
                                if (last_StatusCD == "DL")
                                {
                                    var strAddress = "";

                                    if (completeTrackDetail.DestinationAddress != null)
                                    {
                                        // Builds the destination as City, StateOrProvinceCode,
                                        // CountryCode, for example "Memphis, TN, US"; with no
                                        // DestinationAddress the string stays empty.
                                        strAddress = $"{completeTrackDetail.DestinationAddress.City}, {completeTrackDetail.DestinationAddress.StateOrProvinceCode}, {completeTrackDetail.DestinationAddress.CountryCode}";
                                    }

                                    result.Delivered = true;
                                    result.CreateDate = completeTrackDetail.ShipTimestamp;
                                    result.DeliveryDate = completeTrackDetail.ActualDeliveryTimestamp;
                                    // For a delivered package the status description is replaced
                                    // by the delivery timestamp followed by the destination text,
                                    // so the summary ends with a bare space when no address was
                                    // returned.
                                    result.StatusSummary = $"{completeTrackDetail.ActualDeliveryTimestamp} {strAddress}";

                                    // Stopping here keeps any later detail from overwriting the
                                    // delivered result with a different status.
                                    break;
                                }

                            }
                        }
                    }

                    // Only the last processed code counts: if an earlier detail had a code but the
                    // last one's Code is blank, the call returns null even though StatusSummary
                    // was already set.
                    if (string.IsNullOrWhiteSpace(last_StatusCD))
                    {
                        return null;
                    }

                    // The result is written out through the base helper only when debug output is
                    // on; it is returned either way.
                    if (showDebugInfo) await WriteDeliveryInformationAsync(result);

                    return result;
                }
            }
            catch (FaultException FaultEx)
            {
                StringBuilder sbError = new StringBuilder();

                sbError.AppendFormat("Fault exception: {0}", FaultEx.Message);

                // The fault message is wrapped in a new Exception so the logger receives an
                // exception object with the text built above.
                await _logger.ErrorAsync($"Get delivery information error, for track number: {trackingNumber}", new Exception(sbError.ToString()));

                if (showDebugInfo) await LogMessageAsync($"FedEx. Error when getting delivery status, for track number: {trackingNumber}. Error information: {FaultEx.Message}");

            }
            catch (Exception ex)
            {
                // Every other failure, such as network errors or a null member in the reply, is
                // logged with its original exception and then falls through to null.
                await _logger.ErrorAsync($"Get delivery information error, for track number: {trackingNumber}", ex);

                if (showDebugInfo) await LogMessageAsync($"FedEx. Error when getting delivery status, for track number: {trackingNumber}. Error information: {ex.Message} {ex.InnerException?.Message}");
            }

            // Reached after any caught exception and after any reply whose severity is not one of
            // the three accepted values.
            return null;
        }

        private async Task<DeliveryInformation?> MakeRequestAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            if (checkingDeliveryStatusSettings == null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

            if (!checkingDeliveryStatusSettings.Enabled)
                return null;

            if (string.IsNullOrWhiteSpace(trackingNumber))
                return null;

            if (!checkingDeliveryStatusSettings.FedEx_Enabled) return null;

            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.FedEx_AccountNumber) ||
                string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.FedEx_Key) ||
                string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.FedEx_MeterNumber) ||
                string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.FedEx_Password)) return null;

            var key = checkingDeliveryStatusSettings.FedEx_Key;
            var password = checkingDeliveryStatusSettings.FedEx_Password;
            var account = checkingDeliveryStatusSettings.FedEx_AccountNumber;
            var meter = checkingDeliveryStatusSettings.FedEx_MeterNumber;

            string requestXML = $"<v20:TrackRequest xmlns:v20=\"http://fedex.com/ws/track/v20\">"
                            + $"    <v20:WebAuthenticationDetail>\r\n"
                            + $"        <v20:UserCredential>\r\n"
                            + $"            <v20:Key>{key}</v20:Key>\r\n"
                            + $"            <v20:Password>{password}</v20:Password>\r\n"
                            + $"        </v20:UserCredential>\r\n"
                            + $"    </v20:WebAuthenticationDetail>\r\n"
                            + $"    <v20:ClientDetail>\r\n"
                            + $"        <v20:AccountNumber>{account}</v20:AccountNumber>\r\n"
                            + $"        <v20:MeterNumber>{meter}</v20:MeterNumber>\r\n"
                            + $"    </v20:ClientDetail>\r\n"
                            + $"    <v20:TransactionDetail>\r\n"
                            + $"        <v20:CustomerTransactionId>nopCommerce 4.6.1</v20:CustomerTransactionId>\r\n"
                            + $"    </v20:TransactionDetail>\r\n"
                            + $"    <v20:Version>\r\n"
                            + $"        <v20:ServiceId>trck</v20:ServiceId>\r\n"
                            + $"        <v20:Major>20</v20:Major>\r\n"
                            + $"        <v20:Intermediate>0</v20:Intermediate>\r\n"
                            + $"        <v20:Minor>0</v20:Minor>\r\n"
                            + $"    </v20:Version>\r\n"
                            + $"        <v20:SelectionDetails>\r\n"
                            + $"            <v20:CarrierCode>FDXE</v20:CarrierCode>\r\n"
                            + $"            <v20:PackageIdentifier>\r\n"
                            + $"                <v20:Type>TRACKING_NUMBER_OR_DOORTAG</v20:Type>\r\n"
                            + $"                <v20:Value>{trackingNumber}</v20:Value>\r\n"
                            + $"        </v20:PackageIdentifier>\r\n"
                            + $"    </v20:SelectionDetails>\r\n"
                            + $"</v20:TrackRequest>";

            if (showDebugInfo) await LogMessageAsync($"FedEx. Tracking number: {trackingNumber}. Request: {requestXML.Replace(key, "*****").Replace(password, "*****")}");

            try
            {
                var encoding = new ASCIIEncoding();

                byte[] data = encoding.GetBytes(requestXML);

                var req = (HttpWebRequest)WebRequest.Create("https://ws.fedex.com:443/web-services");
                req.Method = "POST";
                req.ContentType = "text/xml";
                req.ContentLength = data.Length;

                using (var stream = await req.GetRequestStreamAsync())
                {
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }


                using (var response = await req.GetResponseAsync())
                {
                    using (var receiveStream = response.GetResponseStream())
                    {
                        if (receiveStream == null)
                        {
                            if (showDebugInfo) await LogMessageAsync($"FedEx. Tracking number: {trackingNumber}. Request error - response stream is null.");

                            return null;
                        }

                        var doc = await LoadXDocumentFromStreamAsync(receiveStream);

                        if (showDebugInfo) await LogMessageAsync($"FedEx. Tracking number: {trackingNumber}. Request answer: {doc.ToString()}");

                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                if (showDebugInfo) await LogMessageAsync($"FedEx. Tracking number: {trackingNumber}. Request error: {ex.Message}");
            }

            return null;
        }
    }
}
