/*
 * Looks up one FedEx tracking number and turns the reply into a DeliveryInformation, or returns
 * null when the checker is disabled, credentials are missing, no status code comes back or any
 * error occurs. CheckingDeliveryStatusAsync checks the settings and then calls ObtainTrackDetail.
 * That method gets a token from ObtainAccessToken and passes it to TrackClient. The token is
 * cached in two instance fields and shared by every call on the same instance. The reply is
 * rejected on any non-NOTE alert; otherwise its track results are walked, and UpdateDelivery fills
 * the status text and date for each result that has a code, stopping at the first delivered one.
 */
using System.Globalization;
using System.Text;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.OAuth;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Newtonsoft.Json;
using Nop.Core;
using Nop.Core.Http;
using Nop.Services.Localization;
using Nop.Services.Logging;
using IHttpClientFactory = System.Net.Http.IHttpClientFactory;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

/// <summary>
/// Represents plugin real-time delivery status checker
/// </summary>
public class FedExDeliveryCheker : AbstractDeliveryCheker, IFedExDeliveryCheker
{
    #region Fields        
        /// <summary>
        /// Token reused by ObtainAccessToken for as long as this instance lives and the configured
        /// client id stays the same; it is written only after a token request succeeds.
        /// </summary>
        private string _accessToken;
        /// <summary>
        /// Client id the cached token was issued for; a different FedEx_ClientId in settings makes
        /// the cache miss, while a change to the secret alone does not.
        /// </summary>
        private string _accessTokenClientId;
        #endregion

        #region Ctor

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="httpClientFactory">HTTP client factory</param>
        /// <param name="logger"></param>
        /// <param name="checkingDeliveryStatusSettings"></param>
        public FedExDeliveryCheker(IHttpClientFactory httpClientFactory, ILogger logger, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
            : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }

        #endregion

        #region Utilities        
        /// <summary>
        /// Hepler method for obtaining <see cref="FedEx.API.OAuth.Response"/>
        /// </summary>
        /// <param name="checkingDeliveryStatusSettings"></param>
        /// <returns></returns>
        private async Task<string> ObtainAccessToken(CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // The cache check runs before the credential checks, so with the same client id a
            // cached token is returned even if the secret has since been cleared.
            if (!String.IsNullOrEmpty(_accessToken) && _accessTokenClientId == checkingDeliveryStatusSettings.FedEx_ClientId)
            {
                return _accessToken;
            }

            // Only reached on a cache miss; since a cached client id is never empty, clearing the
            // id in settings always lands here and throws.
            if (String.IsNullOrEmpty(checkingDeliveryStatusSettings.FedEx_ClientId))
            {
                throw new NopException(T("Plugins.MelveVo.CheckingDeliveryStatus.FedEx.AuthenticationKeyNotSet").Text);
            }

            if (String.IsNullOrEmpty(checkingDeliveryStatusSettings.FedEx_ClientSecret))
            {
                throw new NopException(T("Plugins.MelveVo.CheckingDeliveryStatus.FedEx.AuthenticationSecretNotSet").Text);
            }

            // A new client and OAuthClient are created per token request; nothing but the token
            // string is kept.
            var httpClient       = _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient);
            var authorizeService = new OAuthClient(httpClient, checkingDeliveryStatusSettings);
            var authorize        = await authorizeService.GenerateTokenAsync();

            // Both fields are set only after GenerateTokenAsync returns, so a failed request
            // leaves the previous cache untouched.
            _accessToken         = authorize.Access_token;
            _accessTokenClientId = checkingDeliveryStatusSettings.FedEx_ClientId;

            return _accessToken;
        }

        /// <summary>
        /// Helper method for obtaining <see cref="BaseProcessOutputVO_TrackingNumber"/>
        /// </summary>
        /// <param name="trackingNumber"></param>
        /// <param name="checkingDeliveryStatusSettings"></param>
        /// <returns></returns>
        private async Task<BaseProcessOutputVO_TrackingNumber> ObtainTrackDetail(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            var httpClient = _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient);
            // The token is fetched first because TrackClient takes it both in its constructor and
            // in TrackAsync.
            var accessToken = await ObtainAccessToken(checkingDeliveryStatusSettings);
            var client = new TrackClient(httpClient, checkingDeliveryStatusSettings, accessToken);

            var reply = await client.TrackAsync(trackingNumber, accessToken);

            return reply;
        }

        /// <summary>
        /// Hepler method to update delivery information with track detail
        /// </summary>
        /// <param name="deliveryInformation"></param>
        /// <param name="trackDetail"></param>
        /// <param name="latestStatusDetail"></param>
        private static void UpdateDelivery(DeliveryInformation deliveryInformation, TrackResult trackDetail, StatusDetail latestStatusDetail)
        {
            // Takes the first non-null scan event; the delivered branch below also treats the
            // first entry as the newest event and the last as the oldest.
            var scan = trackDetail.ScanEvents?.FirstOrDefault(scan=> scan!=null);
            // Falls back to the latest status location when there is no scan event or it has no
            // ScanLocation.
            var statusAddress = scan?.ScanLocation ?? latestStatusDetail.ScanLocation;

            deliveryInformation.StatusDetails =
                JoinStatusParts(scan?.EventDescription ?? latestStatusDetail.Description,
                    scan?.ExceptionDescription,
                    statusAddress?.City,
                    statusAddress?.StateOrProvinceCode,
                    statusAddress?.CountryCode);

            // With no scan event the date is null, parsing fails and StatusDate keeps its previous
            // value; on success the offset is dropped and the clock time of the source is kept.
            if (DateTimeOffset.TryParse(
                scan?.Date,
                CultureInfo.InvariantCulture,
                DateTimeStyles.None,
                out var statusDate))
            {
                deliveryInformation.StatusDate = statusDate.DateTime;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks the availability to calculate the status shipment
        /// </summary>
        /// <param name="trackingNumber">Tracking number</param>
        /// <returns>A value indicating whether method available</returns>
        public virtual bool IsMatch(string trackingNumber)
        {
            // Any non-blank tracking number matches; no format check is made.
            if (string.IsNullOrWhiteSpace(trackingNumber))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checking Delivery Status
        /// </summary>
        /// <param name="trackingNumber"></param>
        /// <param name="checkingDeliveryStatusSettings"></param>
        /// <returns></returns>
        public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // Only a null settings object throws; every other rejection below returns null.
            if (checkingDeliveryStatusSettings == null)
            {
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));
            }

            if (!checkingDeliveryStatusSettings.Enabled)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(trackingNumber))
            {
                return null;
            }

            if (!checkingDeliveryStatusSettings.FedEx_Enabled)
            {
                return null;
            }

            if (showDebugInfo)
            {
                await LogMessageAsync(String.Format(T("Plugins.MelveVo.CheckingDeliveryStatus.FedEx.DeliveryStatus").Text, trackingNumber));
            }

            // This check comes after the first debug log, so with missing credentials the request
            // is still logged before null is returned.
            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.FedEx_ClientId) ||
                string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.FedEx_ClientSecret))
            {
                return null;
            }

            try
            {
                if (showDebugInfo)
                {
                    await LogMessageAsync(String.Format(T("Plugins.MelveVo.CheckingDeliveryStatus.FedEx.DeliveryInfo").Text, trackingNumber));
                }

                //obtain tracking information result
                var reply = await ObtainTrackDetail(trackingNumber, checkingDeliveryStatusSettings);

                if (showDebugInfo)
                {
                    await LogMessageAsync(String.Format(T("Plugins.MelveVo.CheckingDeliveryStatus.FedEx.FormingDeliveryInfo").Text, trackingNumber));
                }

                //output processing
                if (showDebugInfo)
                {
                    var responseInformation = new StringBuilder();
                    responseInformation.AppendLine(T("Plugins.MelveVo.CheckingDeliveryStatus.FedEx.ResponseInformation").Text);

                    var responseText = JsonConvert.SerializeObject(reply);
                    responseInformation.AppendLine(responseText);
                    await LogMessageAsync(responseInformation.ToString());
                }

                // Any non-NOTE alert is thrown, caught by the general handler below, logged, and
                // turned into a null result.
                var alert = reply.Alerts?.FirstOrDefault(p => p.AlertType != AlertType.NOTE);
                if (alert != null)
                {
                    throw new NopException(alert.Message);
                }

                //the default return code is none
                var code = "";

                var deliveryInformation = new DeliveryInformation
                {
                    PostSystem = "FedEx",
                    TrackingNumber = trackingNumber,
                    Delivered = false,
                    GuaranteedDeliveryDate = null
                };

                //look at the latest status from all the object of type track result.
                foreach (var trackDetail in reply.CompleteTrackResults.SelectMany(x => x.TrackResults))
                {
                    var latestStatusDetail = trackDetail?.LatestStatusDetail;
                    // A result flagged with an error is still used when its latest status has a
                    // non-blank code.
                    if ((latestStatusDetail != null) && ((trackDetail.Error == null) || (!String.IsNullOrWhiteSpace(latestStatusDetail.Code))))
                    {
                        if (showDebugInfo)
                        {
                            await LogMessageAsync($"Tracking result found. Status code: '{latestStatusDetail.Code}'. Derived {latestStatusDetail.DerivedCode}. Status location {latestStatusDetail.ScanLocation?.City}");
                        }

                        // Each qualifying result overwrites the summary and code, so without a
                        // delivered result the values from the last qualifying result are
                        // returned.
                        deliveryInformation.StatusSummary = latestStatusDetail.Description;
                        code = latestStatusDetail.Code;

                        if (!string.IsNullOrWhiteSpace(code))
                        {
                            // JoinStatusParts is tried on the description, then on the locale
                            // status text, and the raw code is used only when both return null.
                            deliveryInformation.Status = JoinStatusParts(latestStatusDetail.Description)
                                                         ?? JoinStatusParts(latestStatusDetail.StatusByLocale)
                                                         ?? code;
                            UpdateDelivery(deliveryInformation, trackDetail, latestStatusDetail);

                            //is delivered
                            if (code == TrackingStatusCode.IsDelivered)
                            {
                                var locationOfDelivery = "";
                                // When the destination has no address, the location stays empty
                                // and the summary shows only the date.
                                if (trackDetail.DestinationLocation?.LocationContactAndAddress?.Address != null)
                                {
                                    var address = trackDetail.DestinationLocation?.LocationContactAndAddress?.Address;
                                    locationOfDelivery = $"{address.City}, {address.StateOrProvinceCode}, {address.CountryCode}";
                                }

                                deliveryInformation.Delivered = true;

                                DateTime? startDelivered = null, endDelivered = null;
                                if (trackDetail.ScanEvents?.Any() == true)
                                {
                                    // Accepted layouts are plain seconds, seven fraction digits
                                    // with an offset, three fraction digits, or an offset without
                                    // a fraction; any other fraction length fails and leaves that
                                    // date null.
                                    const string DATE_TIME_FORMAT = "yyyy-MM-dd'T'HH:mm:ss";

                                    string[] dateTimeFormats = [DATE_TIME_FORMAT, $"{DATE_TIME_FORMAT}.fffffffzzz",
                                        $"{DATE_TIME_FORMAT}.fff", $"{DATE_TIME_FORMAT}zzz"];

                                    // DateTime parsing converts a value that carries an offset to
                                    // local time, unlike the DateTimeOffset path in
                                    // UpdateDelivery, which keeps the source clock time.
                                    if (DateTime.TryParseExact(trackDetail.ScanEvents.First().Date,
                                            dateTimeFormats, CultureInfo.InvariantCulture,
                                            DateTimeStyles.None, out var dt))
                                        startDelivered = dt;

                                    if (DateTime.TryParseExact(trackDetail.ScanEvents.Last().Date,
                                            dateTimeFormats, CultureInfo.InvariantCulture,
                                            DateTimeStyles.None, out dt))
                                        endDelivered = dt;
                                }

                                // CreateDate gets the last, oldest scan event and DeliveryDate the
                                // first, newest one.
                                deliveryInformation.CreateDate = endDelivered;
                                deliveryInformation.DeliveryDate = startDelivered;
                                // A null DeliveryDate is formatted as an empty string.
                                deliveryInformation.StatusSummary =
                                    string.Format(T("Plugins.MelveVo.CheckingDeliveryStatus.Delivered").Text, deliveryInformation.DeliveryDate,
                                        locationOfDelivery);
                                // The first delivered result wins; later results are not looked
                                // at.
                                break;
                            }
                        }
                    }
                }

                // A reply with no status codes counts as no information rather than as an error.
                if (string.IsNullOrWhiteSpace(code))
                    return null;

                if (showDebugInfo)
                {
                    await WriteDeliveryInformationAsync(deliveryInformation);
                }

                return deliveryInformation;
            }
            catch (JsonSerializationException jsonEx)
            {
                await _logger.ErrorAsync(String.Format(T("Plugins.MelveVo.CheckingDeliveryStatus.FedEx.DeliveryStatusError").Text, trackingNumber), jsonEx);
                if (showDebugInfo)
                {
                    await LogMessageAsync(String.Format(T("Plugins.MelveVo.CheckingDeliveryStatus.FedEx.DeliveryStatusErrorMessage").Text, trackingNumber, jsonEx.Message, jsonEx.InnerException?.Message));
                }
            }
            catch (Exception exc)
            {
                await _logger.ErrorAsync(String.Format(T("Plugins.MelveVo.CheckingDeliveryStatus.FedEx.DeliveryGetInfoError").Text, trackingNumber), exc);
                if (showDebugInfo)
                {
                    await LogMessageAsync(String.Format(T("Plugins.MelveVo.CheckingDeliveryStatus.FedEx.DeliveryGetInfoErrorMessage").Text, trackingNumber, exc.Message, exc.InnerException?.Message));
                }
            }

            // Reached only after one of the catch blocks has handled an exception.
            return null;
        }

        #endregion
    }
