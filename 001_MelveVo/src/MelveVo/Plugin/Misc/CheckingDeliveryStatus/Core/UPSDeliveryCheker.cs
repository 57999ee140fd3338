/*
 * Looks up a UPS tracking number and turns the UPS track response into a DeliveryInformation.
 * IsMatch is a quick screen on the number's format, and CheckingDeliveryStatusAsync does the full
 * lookup: it checks the settings, gets an OAuth token (cached per client id), calls the track API,
 * flattens the shipments into packages and activities, and builds either a delivered or an
 * in-transit result. A 429 reply sets a static cooldown that makes every later call in the process
 * return null until it expires. Every failure or missing piece of data ends in a null result
 * rather than an exception, except null settings.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API.OAuth;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API.Track;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Nop.Core;
using Nop.Core.Http;
using Nop.Services.Logging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    /// <summary>
    /// Represents a UPS delivery checker
    /// </summary>
    public class UPSDeliveryCheker : AbstractDeliveryCheker, IUPSDeliveryCheker
    {
		#region Fields
		/// <summary>
		/// Static, so one 429 reply pauses checks for all instances; null means no cooldown is
		/// active.
		/// </summary>
		private static DateTime? _rateLimitUtil;

        /// <summary>
        /// Kept per instance, so a new token is requested only when none is cached or the
        /// configured client id differs from _authTokenFor, the id the token was issued for.
        /// </summary>
        private string _authToken;
		private string _authTokenFor;
		#endregion

		#region Ctor
		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="httpClientFactory"></param>
		/// <param name="logger"></param>
		/// <param name="checkingDeliveryStatusSettings"></param>
		public UPSDeliveryCheker(IHttpClientFactory httpClientFactory,
            ILogger logger,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
            : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }
		#endregion

		#region Utilites
        /// <summary>
		/// Get OAuth token using the OAuth Client for UPS and save it to a local variable 
		/// </summary>
        /// <param name="checkingDeliveryStatusSettings"></param>
        /// <returns></returns>
		private async Task<string> GetOAuthTokenAsync(CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
		{
			// The cached token wins as long as the client id matches, so the credential checks
			// below run only when a new token must be fetched.
			if (!string.IsNullOrEmpty(_authToken)
				 && _authTokenFor == checkingDeliveryStatusSettings.UPS_ClientId)
				return _authToken;

			if (string.IsNullOrEmpty(checkingDeliveryStatusSettings.UPS_ClientId))
				throw new NopException("UPS OAuth Client ID is required");
			if (string.IsNullOrEmpty(checkingDeliveryStatusSettings.UPS_ClientSecret))
				throw new NopException("UPS OAuth Client Secret is required");

			var httpClient = _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient);

			var oauthClient = new OAuthClient(httpClient, checkingDeliveryStatusSettings);

			var tokenResponse = await oauthClient.GenerateTokenAsync();

			_authToken = tokenResponse.Access_token;
			_authTokenFor = checkingDeliveryStatusSettings.UPS_ClientId;

			return _authToken;
		}

		/// <summary>
		/// Get check response from UPS API
		/// </summary>
		/// <param name="trackingNumber">Tracking number</param>
		/// <param name="checkingDeliveryStatusSettings">Checking delivery status settings</param>
		/// <returns>Check response</returns>
		private async Task<TrackResponse> GetTrackResponseAsync(string trackingNumber,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            var httpClient = _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient);

            // The token must be in hand before the TrackClient is built, because the client takes
            // it in its constructor.
            var token = await GetOAuthTokenAsync(checkingDeliveryStatusSettings);

            var trackClient = new TrackClient(httpClient, checkingDeliveryStatusSettings, token);

            return await trackClient.TrackAsync(trackingNumber);
        }

		/// <summary>
		/// Parse "status" value  
		/// </summary>
		/// <param name="status">Status</param>
		/// <param name="activity">Activity status</param>
		/// <returns></returns>
		private static string ParseStatus(Status status, Activity activity)
		{
			// Sources are tried in order: simplified text, then the full description, then the
			// activity's own status. Each falls back to the next whenever the previous call yields
			// null.
			return JoinStatusParts(status?.SimplifiedTextDescription)
				?? JoinStatusParts(status?.Description)
				?? JoinStatusParts(activity?.Status?.Description);
		}

		/// <summary>
		/// Parse "status" values in activity
		/// </summary>
		/// <param name="deliveryInformation">Delivery information</param>
		/// <param name="activity">Activity</param>
		private static void ParseActivityData(DeliveryInformation deliveryInformation, Activity activity)
		{
			// A null activity leaves StatusDetails and StatusDate as they were.
			if (activity == null)
				return;

			var address = activity.Location?.Address;
			deliveryInformation.StatusDetails = JoinStatusParts(activity.Status?.Description,
				address?.City,
				address?.StateProvince,
				address?.CountryCode);

            // Date and Time are joined with "T" to match the format, for example "yyyyMMdd" digits
            // plus "T" plus "HHmmss" digits. If either part is null or malformed, parsing fails
            // and StatusDate is left unchanged.
            if (DateTime.TryParseExact(activity.Date + "T" + activity.Time, "yyyyMMddTHHmmss",
				CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
				deliveryInformation.StatusDate = date;
		}
        #endregion

        #region Methods
        /// <summary>
        /// Verify the tracking number is recognized via the delivery company
        /// </summary>
        /// <param name="trackingNumber">Tracking number</param>
        /// <returns>True if the tracking number is recognized</returns>
        public virtual bool IsMatch(string trackingNumber)
        {
			if (string.IsNullOrWhiteSpace(trackingNumber))
				return false;


            // The prefix test ignores case, so "1z..." also matches.
            if (trackingNumber.ToUpperInvariant().StartsWith("1Z"))
                return true;//https://www.ups.com/upsdeveloperkit/learning-modules/Shipper_1_Work_With_Tracking/File3Tracking.html

            if (trackingNumber.ToUpperInvariant().StartsWith("T9"))
                return true;

            // Any 18-character string is accepted whatever its content, after both prefix tests
            // have failed.
            if (trackingNumber.Length == 18)
                return true;

            return false;
        }

        /// <summary>
        /// Check delivery status
        /// </summary>
        /// <param name="trackingNumber">Tracking number</param>
        /// <param name="checkingDeliveryStatusSettings">Checking delivery status settings</param>
        /// <returns>
        /// A task that represents the asynchronous operation
        /// The task result contains the delivery information
        /// </returns>
        public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // Only null settings throw; every other missing input or disabled switch below returns
            // null.
            if (checkingDeliveryStatusSettings == null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

			if (!checkingDeliveryStatusSettings.Enabled)
				return null;

			if (string.IsNullOrWhiteSpace(trackingNumber))
				return null;

			if (!checkingDeliveryStatusSettings.UPS_Enabled)
				return null;

            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.UPS_AccountNumber)
           || string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.UPS_ClientId)
           || string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.UPS_ClientSecret))
                return null;

			// An expired cooldown is cleared here, and this call goes on; one still running makes
			// the call return null without contacting UPS.
			if (_rateLimitUtil.HasValue)
			{
				if (_rateLimitUtil.Value < DateTime.UtcNow)
					_rateLimitUtil = null;
				else
					return null;
			}

            if (showDebugInfo)
                await LogMessageAsync("Begin UPS checking " + trackingNumber);

            try
            {
                // Any exception from here on is caught below, logged only when debug output is on,
                // and the method returns null.
                var trackResponse = await GetTrackResponseAsync(trackingNumber, checkingDeliveryStatusSettings);

                if (trackResponse?.Shipment == null)
                    return null;

                // Shipments are flattened into one package list, and null shipments, package
                // arrays and packages are dropped along the way.
                var packages = trackResponse.Shipment
					.Where(shipment => shipment?.Package != null)
					.SelectMany(shipment => shipment.Package)
					.Where(package => package != null)
					.ToList();

				// Activities keep the order in which the response lists them, so firstActivity is
				// simply the first one in that order.
				List<Activity> activities = packages.Where(package => package.Activity != null)
					.SelectMany(package => package.Activity)
					.Where(activity => activity != null)
					.ToList();

				if (!activities.Any())
					return null;

				var firstActivity = activities.First();

				// The current status comes from the first package that has one; it may still be
				// null, in which case ParseStatus falls back to the activity.
				Status currentStatus = packages
					.Select(package => package.CurrentStatus)
					.FirstOrDefault(status => status != null);

				if (showDebugInfo)
				{
					var sb = new StringBuilder();
					sb.AppendLine($"CheckingDeliveryStatusAsync, tracking number {trackingNumber}");
					sb.AppendLine(JsonConvert.SerializeObject(activities));

					await LogMessageAsync(sb.ToString());
				}

				// The first activity whose status type is "D" is treated as the delivery event. If
				// there is none, the in-transit result is built.
				var lastActivity = activities.FirstOrDefault(a => a.Status?.Type == "D");
                if (lastActivity == null)
                {
                    var status = ParseStatus(currentStatus, firstActivity);
                    // With no status text from any source, no result is returned, even though
                    // activities exist.
                    if (string.IsNullOrEmpty(status))
                        return null;

                    var deliveryInformationNotIsDelivered = new DeliveryInformation
                    {
                        PostSystem = "UPS",
                        TrackingNumber = trackingNumber,
                        Delivered = false,
                        GuaranteedDeliveryDate = null
                    };

                    // The summary prefers the activity's own description and falls back to the
                    // parsed status.
                    deliveryInformationNotIsDelivered.StatusSummary = firstActivity.Status?.Description ?? status;
                    deliveryInformationNotIsDelivered.Status = status;

                    ParseActivityData(deliveryInformationNotIsDelivered, firstActivity);

					if (showDebugInfo)
						await WriteDeliveryInformationAsync(deliveryInformationNotIsDelivered);

					return deliveryInformationNotIsDelivered;
                }

                var deliveryInformation = new DeliveryInformation
                {
                    PostSystem = "UPS",
                    TrackingNumber = trackingNumber,
                    Delivered = false,
                    GuaranteedDeliveryDate = null
                };

                // This value is overwritten by the "Delivered" summary further down.
                deliveryInformation.StatusSummary = lastActivity.Status?.Description ?? "";

                var deliveryDateValue = lastActivity.Time;
                var deliveryDateTimeString = $"{lastActivity.Date}T{deliveryDateValue}";
                DateTime? deliveryDate = null;
                var parseDeliveryDateFormats = new[] { "yyyyMMddTHHmmss" };
				// A null format provider means the current culture is used; the pattern is all
				// digits plus a literal "T", so the result does not depend on it.
				if (DateTime.TryParseExact(deliveryDateTimeString, parseDeliveryDateFormats,
					null, DateTimeStyles.None, out var date))
					deliveryDate = date;

                // Not null, because activities is known to be non-empty. Its date becomes
                // CreateDate, and if it is the same object as lastActivity, CreateDate equals
                // DeliveryDate.
                var lastActivityTemp = activities.LastOrDefault();

                DateTime? createDate = null;
                var lastActivityTempDateTimeString = $"{lastActivityTemp.Date}T{lastActivityTemp.Time}";

                if (DateTime.TryParseExact(lastActivityTempDateTimeString, parseDeliveryDateFormats,
					null, DateTimeStyles.None, out var tempDate))
					createDate = tempDate;

				deliveryInformation.Delivered = true;
                deliveryInformation.CreateDate = createDate;
                deliveryInformation.DeliveryDate = deliveryDate;
                // Uses the default DateTime text of the current culture; if parsing failed,
                // deliveryDate is null and the summary is "Delivered " with nothing after it.
                deliveryInformation.StatusSummary = $"Delivered {deliveryDate}";
                deliveryInformation.Status = ParseStatus(currentStatus, lastActivity);

                // This overwrites StatusDetails and can also set StatusDate from the delivery
                // activity.
                ParseActivityData(deliveryInformation, lastActivity);

				if (showDebugInfo)
					await WriteDeliveryInformationAsync(deliveryInformation);

				return deliveryInformation;
            }
            catch (UPS.API.Track.ApiException exc) 
            {
                // For example, a Retry-After header of "120" sets a 120-second cooldown. A missing
                // header, a non-numeric value, or zero or a negative number falls back to 30
                // seconds.
                if (exc.StatusCode == 429) //"Too Many Requests": honor Retry-After
                {
                    var retryAfter = 30;
                    if (exc.Headers != null && exc.Headers.TryGetValue("Retry-After", out var retryAfterHeaders))
                        if (int.TryParse(retryAfterHeaders?.FirstOrDefault(), out var value) && value > 0)
                            retryAfter = value;

					// The cooldown is written to the static field, so all instances are paused,
					// not just this one.
					_rateLimitUtil = DateTime.UtcNow.AddSeconds(retryAfter);
				}

				// Other API status codes set no cooldown; they are only logged, and control falls
				// through to the final return.
				if (showDebugInfo)
				{
					await LogMessageAsync($"Error UPS checking delivery status {trackingNumber}, {exc.Message}");
					await LogMessageAsync(JsonConvert.SerializeObject(exc));
				}
			}
            catch (Exception exc) 
            {
                if (showDebugInfo)
                    await LogMessageAsync($"Error UPS checking delivery status {trackingNumber}, {exc.Message}");
            }

            // Reached only after an exception was caught; every success path returns inside the
            // try.
            return null;
        }
        #endregion
    }
}
