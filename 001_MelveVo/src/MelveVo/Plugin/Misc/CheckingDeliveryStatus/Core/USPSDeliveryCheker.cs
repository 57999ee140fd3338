/*
 * Looks up the delivery status of a USPS shipment through the USPS tracking API and maps the reply
 * onto a DeliveryInformation. IsMatch decides by length and prefix whether a number looks like a
 * USPS one. CheckingDeliveryStatusAsync runs a fixed sequence of steps: settings checks, then an
 * OAuth token from USPSAuthenticationService, then a JSON POST, then parsing and checks of the
 * reply. Any failure ends in null rather than an exception. The static helpers extract a mail-id,
 * flatten API errors into text and accept either a JSON array or a single object. The
 * showDebugInfo flag and the logging come from the base class.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.USPS;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.USPS.Models;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Newtonsoft.Json;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

/// <summary>
/// Represents USPS delivery checker
/// </summary>
public class USPSDeliveryCheker : AbstractDeliveryCheker, IUSPSDeliveryCheker
{
    #region Constants

    /// <summary>
    /// Endpoint that CheckingDeliveryStatusAsync posts tracking requests to.
    /// </summary>
    private const string TRACKING_BY_NUMBERS = "https://apis.usps.com/tracking/v3r2/tracking";
    private const string USPS_API_ACCESS_URL = "https://www.usps.com/business/api-access.htm";

    #endregion

    #region Fields

    /// <summary>
    /// Supplies the bearer token for each tracking request and reports failures as an error string
    /// instead of throwing.
    /// </summary>
    private readonly USPSAuthenticationService _authenticationService;

    #endregion

    #region Ctor

    /// <summary>
    /// The HTTP factory, logger and settings go to the base class, which exposes _httpClientFactory
    /// and the logging helpers used below.
    /// </summary>
    public USPSDeliveryCheker(IHttpClientFactory httpClientFactory,
        ILogger logger,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings,
        USPSAuthenticationService authenticationService)
        : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
    {
        _authenticationService = authenticationService;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Returns null unless the number is 22 or 26 characters long, all digits, and starts with 9200
    /// or 9400.
    /// </summary>
    protected static string? GetMailerId(string trackingNumber)
    {
        if (string.IsNullOrEmpty(trackingNumber) ||
            trackingNumber.Length != 22 && trackingNumber.Length != 26)
        {
            return null;
        }

        if (!trackingNumber.All(char.IsDigit))
        {
            return null;
        }

        if (!trackingNumber.StartsWith("9200") &&
            !trackingNumber.StartsWith("9400"))
        {
            return null;
        }

        // Position 4 is not read; the mail-id starts at index 5. If that digit is 9 it is 9 digits
        // long, otherwise 6. Example: 9200190365820049217572 has '9' at index 5, so the result is
        // 903658200.
        var mailerIdLength = trackingNumber[5] == '9' ? 9 : 6;

        return trackingNumber.Substring(5, mailerIdLength);
    }

    /// <summary>
    /// Adds the tracking number and mail-id to the 5111 log line only when GetMailerId finds one.
    /// International numbers such as RA603543395US get only the generic text.
    /// </summary>
    protected async Task LogAccessDeniedAsync(string trackingNumber)
    {
        var mailerId = GetMailerId(trackingNumber);
        var message = new StringBuilder("USPS returned Access Denied (ACCESS-5111).");

        if (!string.IsNullOrEmpty(mailerId))
        {
            message.Append($" Tracking: {trackingNumber}, mail-id: {mailerId}, check USPS Tracking API access.");
        }

        message.Append(" USPS access is enabled by mail-id, not by Consumer Key/Secret.");
        message.Append(" Link another USPS Developer app to the same mail-id in USPS Tracking API access.");

        await LogMessageAsync(message.ToString());
    }

    /// <summary>
    /// Joins the top-level Message with each sub-error's Detail, or its Title when Detail is null,
    /// skipping blanks. For example, Message "Bad request" with one entry whose Title is "Invalid"
    /// gives "Bad request Invalid". A null error yields null.
    /// </summary>
    protected static string GetErrorMessage(ErrorDetails error)
    {
        if (error == null)
        {
            return null!;
        }

        var message = error.Message;
        var errorDetails = string.Join(" ", (error.Errors ?? new List<ErrorDetail>())
            .Where(errorDetail => errorDetail != null)
            .Select(errorDetail => errorDetail.Detail ?? errorDetail.Title)
            .Where(detail => !string.IsNullOrWhiteSpace(detail)));

        if (!string.IsNullOrEmpty(errorDetails))
        {
            // When Message is empty, the details alone become the message, so no leading space
            // appears.
            message = string.IsNullOrEmpty(message) ? errorDetails : $"{message} {errorDetails}";
        }

        return message;
    }

    /// <summary>
    /// USPS may answer with either an array or a single object, so the first non-blank character
    /// picks the shape. Null, empty or other text gives an empty list.
    /// </summary>
    protected static IList<TrackingResponse> ParseTrackingResponse(string responseContent)
    {
        var content = responseContent?.TrimStart() ?? "";
        if (content.StartsWith("["))
        {
            return JsonConvert.DeserializeObject<List<TrackingResponse>>(content) ?? new List<TrackingResponse>();
        }

        if (content.StartsWith("{"))
        {
            // If the object deserializes to null, the list holds one null entry; callers filter
            // nulls when they pick a response.
            return new List<TrackingResponse> { JsonConvert.DeserializeObject<TrackingResponse>(content)! };
        }

        return new List<TrackingResponse>();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Determine that tracking number is relates to delivery service or to another tracking 
    /// </summary>
    /// <param name="trackingNumber">Tracking number</param>
    /// <returns>True if entered tracking number related with delivery service, otherwise False</returns>
    public virtual bool IsMatch(string trackingNumber)
    {
        if (string.IsNullOrWhiteSpace(trackingNumber))
        {
            return false;
        }

        // Only the length and a leading 9 are tested here, not that every character is a digit.
        if (trackingNumber.Length == 22 || trackingNumber.Length == 26)
        {
            //https://developers.usps.com/trackingv3r1: IMPB/468 USPS 22 or 26-digit numbers, e.g. 9200 1903 6582 0049 2175 72
            if (trackingNumber.ToUpperInvariant().StartsWith("9"))
            {
                return true;
            }
        }

        // 13-character numbers must end in US, case-insensitively.
        if (trackingNumber.Length == 13 && trackingNumber.ToUpperInvariant().EndsWith("US"))
        {
            //13-digit International ID numbers, e.g. RA603543395US 
            return true;
        }

        return false;
    }

    /// <summary>
    /// Checking the delivery status
    /// </summary>
    /// <param name="trackingNumber">Tracking number</param>
    /// <returns>
    /// A task that represents the asynchronous operation
    /// The task result contains the delivery information
    /// </returns>
    public virtual async Task<DeliveryInformation?> CheckingDeliveryStatusAsync(string? trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
    {
        // Settings are checked before the tracking number, so null settings throw even when the
        // number is blank.
        ArgumentNullException.ThrowIfNull(checkingDeliveryStatusSettings);

        if (string.IsNullOrWhiteSpace(trackingNumber))
        {
            return null;
        }

        if (!checkingDeliveryStatusSettings.Enabled)
        {
            return null;
        }

        if (!checkingDeliveryStatusSettings.USPS_Enabled)
        {
            return null;
        }

        // Without both credentials no token can be requested, so the call stops before any network
        // traffic.
        if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.USPS_ConsumerKey) ||
            string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.USPS_ConsumerSecret))
        {
            if (showDebugInfo)
            {
                await LogMessageAsync("Error: USPS rates. Please enter Consumer Key/Secret");
            }

            return null;
        }

        // Hyphens and surrounding spaces are removed so that a value like 9200-1903-... matches
        // the TrackingNumber USPS echoes back.
        trackingNumber = trackingNumber.Replace("-", "").Trim();

        try
        {
            // A non-empty error means no usable token; the method returns null instead of sending
            // an unauthenticated request.
            var (accessToken, error) = await _authenticationService.GetAccessTokenAsync(checkingDeliveryStatusSettings);
            if (!string.IsNullOrEmpty(error))
            {
                if (showDebugInfo)
                {
                    await LogMessageAsync("Error: USPS rates. " + error);
                }

                return null;
            }

            // The body is a one-element array, [{"trackingNumber":"..."}]; the anonymous property
            // name becomes the JSON key.
            var requestBody = JsonConvert.SerializeObject(new[]
            {
                new
                {
                    trackingNumber
                }
            });

            if (showDebugInfo)
            {
                await LogMessageAsync($"USPS request tracking number: {trackingNumber}. Request URL: {TRACKING_BY_NUMBERS}. Request data: {requestBody}");
            }

            var httpClient = _httpClientFactory.CreateClient();

            using var requestMessage = new HttpRequestMessage(HttpMethod.Post, TRACKING_BY_NUMBERS);
            requestMessage.Content = new StringContent(requestBody, Encoding.UTF8, "application/json");

            requestMessage.Headers.Add("Authorization", $"Bearer {accessToken}");
            requestMessage.Headers.Add("Accept", "application/json");

            var response = await httpClient.SendAsync(requestMessage);
            var responseContent = await response.Content.ReadAsStringAsync();

            if (showDebugInfo)
            {
                await LogMessageAsync($"USPS request answer status: {response.StatusCode}. Response data: {responseContent}");
            }

            if (!response.IsSuccessStatusCode)
            {
                if (showDebugInfo)
                {
                    // Parsing the error body is best effort. If it fails or yields null, the raw
                    // response text is logged instead.
                    string? errorMessage = null;
                    try
                    {
                        errorMessage = GetErrorMessage(JsonConvert.DeserializeObject<ApiError>(responseContent)?.Error!);
                    }
                    catch
                    {
                    }

                    await LogMessageAsync($"Error: USPS tracking. Tracking number: {trackingNumber}. Status code: {(int)response.StatusCode}. Error message: {errorMessage ?? responseContent}");

                    // HTTP 403 gets the extra access-denied explanation, because access is tied to
                    // the mail-id.
                    if (response.StatusCode == HttpStatusCode.Forbidden)
                    {
                        await LogAccessDeniedAsync(trackingNumber);
                    }
                }

                return null;
            }

            var trackingResponses = ParseTrackingResponse(responseContent);
            // Prefers the entry whose number matches case-insensitively and otherwise takes the
            // first non-null one. That lets a per-item error in a non-matching entry still reach
            // the error log below.
            var trackingResponse = trackingResponses.FirstOrDefault(item =>
                                   trackingNumber.Equals(item?.TrackingNumber, StringComparison.InvariantCultureIgnoreCase)) ??
                                   trackingResponses.FirstOrDefault(item => item != null);

            if (trackingResponse == null)
            {
                if (showDebugInfo)
                {
                    await LogMessageAsync($"Error: USPS tracking. USPS response does not contain tracking information for {trackingNumber}");
                }

                return null;
            }

            // A missing StatusCode counts as success; any non-empty code other than "200", or any
            // Error object, rejects the entry.
            if (trackingResponse.Error != null ||
                !string.IsNullOrEmpty(trackingResponse.StatusCode) && trackingResponse.StatusCode != "200")
            {
                if (showDebugInfo)
                {
                    var statusCode = trackingResponse.StatusCode ?? trackingResponse.Error?.Code;
                    await LogMessageAsync($"Error: USPS tracking. Tracking number: {trackingNumber}. Status code: {statusCode}. Error message: {GetErrorMessage(trackingResponse.Error!)}");

                    // Code 5111 can appear on either field, so both are checked before the
                    // access-denied hint is logged.
                    if (statusCode == "5111" || trackingResponse.Error?.Code == "5111")
                    {
                        await LogAccessDeniedAsync(trackingNumber);
                    }
                }

                return null;
            }

            // A fallback entry that passed the error check but belongs to another number is
            // rejected here.
            if (!trackingNumber.Equals(trackingResponse.TrackingNumber, StringComparison.InvariantCultureIgnoreCase))
            {
                if (showDebugInfo)
                {
                    await LogMessageAsync($"Error: USPS tracking. Tracking number {trackingNumber} does not match response tracking number {trackingResponse.TrackingNumber}");
                }

                return null;
            }

            var statusCategory = trackingResponse.StatusCategory ?? "";

            if (showDebugInfo)
            {
                await LogMessageAsync($"Status category: {statusCategory}. Status: {trackingResponse.Status}. Access control: {trackingResponse.AccessControl}");
            }

            // Without a status category nothing reliable can be reported, so the result is null
            // instead of an empty record.
            if (string.IsNullOrWhiteSpace(statusCategory))
            {
                return null;
            }

            var deliveryInformation = new DeliveryInformation
            {
                PostSystem = "USPS",
                TrackingNumber = trackingNumber,
                Delivered = false,
                GuaranteedDeliveryDate = null,
                StatusSummary = trackingResponse.StatusSummary ?? statusCategory,
                Status = statusCategory.Trim()
            };

            // The first non-null event is treated as the latest. Its type, city and state form
            // StatusDetails, which falls back to StatusSummary when JoinStatusParts returns null.
            var latestEvent = trackingResponse.TrackingEvents?.FirstOrDefault(trackingEvent => trackingEvent != null);
            deliveryInformation.StatusDetails = JoinStatusParts(
                latestEvent?.EventType ?? trackingResponse.Status,
                latestEvent?.EventCity,
                latestEvent?.EventState) ?? trackingResponse.StatusSummary;

            // A default timestamp (DateTime.MinValue) is treated as absent, so StatusDate is left
            // unset rather than given a meaningless date.
            if (latestEvent?.EventTimestamp is { } eventTimestamp && eventTimestamp != default)
            {
                deliveryInformation.StatusDate = eventTimestamp;
            }

            // "Arrived at Post Office" is counted as delivered as well, case-insensitively.
            if (statusCategory.Equals("Delivered", StringComparison.InvariantCultureIgnoreCase) ||
                statusCategory.Equals("Arrived at Post Office", StringComparison.InvariantCultureIgnoreCase))
            {
                deliveryInformation.Delivered = true;

                var events = trackingResponse.TrackingEvents?
                    .Where(trackingEvent => trackingEvent != null)
                    .ToList();
                if (events?.Count > 0)
                {
                    // With events ordered newest first, the first gives the delivery date and the
                    // last, the earliest, becomes CreateDate. With a single event both get the
                    // same timestamp.
                    deliveryInformation.DeliveryDate = events.First().EventTimestamp;
                    deliveryInformation.CreateDate = events.Last().EventTimestamp;
                }
            }

            if (showDebugInfo)
            {
                await WriteDeliveryInformationAsync(deliveryInformation);
            }

            //the delivery information received
            return deliveryInformation;
        }
        catch (Exception exc)
        {
            // Network, parsing and token exceptions all end here. They are logged only in debug
            // mode, and the method then returns null.
            if (showDebugInfo)
            {
                await LogMessageAsync(
                    $"Error: USPS tracking. Tracking number: {trackingNumber}. Error message: {exc.Message}. Error details: {exc.StackTrace}");
            }
        }

        //error
        return null;
    }

    #endregion
}
