/*
 * Checks whether a UPS tracking number has been delivered by calling the UPS tracking API with an
 * OAuth bearer token and turning the returned activities into a DeliveryInformation.
 * CheckingDeliveryStatusAsync checks the settings and input first, then GetTrackResponseAsync gets
 * a token through GetAccessTokenAsync and runs the track request. The token is kept in a field, so
 * later lookups on the same instance skip the OAuth request. IsMatch is a separate test of whether
 * a number looks like a UPS one. Exceptions raised during the API call are caught and end in a
 * null result.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.Net.Http;
using Nop.Services.Logging;
using Nop.Core.Http;
using Nop.Core;
using Newtonsoft.Json;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API.OAuth;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API.Track;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using System.Linq;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

public class UPSDeliveryCheker : AbstractDeliveryCheker, IUPSDeliveryCheker
{
    /// <summary>
    /// Holds the first token obtained; once it is non-empty it is returned as is for the rest of
    /// this instance's life.
    /// </summary>
    private string bearerToken;

    public UPSDeliveryCheker(
        IHttpClientFactory httpClientFactory,
        ILogger logger,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
    {
    }

    #region Members

    /// <summary>
    /// Credential checks run before any network call, so empty settings throw NopException without
    /// reaching the OAuth endpoint.
    /// </summary>
    private async Task<string> GetAccessTokenAsync()
    {
        if (!string.IsNullOrEmpty(bearerToken))
        {
            return bearerToken;
        }

        if (string.IsNullOrEmpty(_checkingDeliveryStatusSettings.UPS_ClientId))
        {
            throw new NopException("UPS Client Id not provided");
        }

        if (string.IsNullOrEmpty(_checkingDeliveryStatusSettings.UPS_ClientSecret))
        {
            throw new NopException("UPS Client Secret not provided");
        }

        var response = await new OAuthClient(
            _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient),
            _checkingDeliveryStatusSettings).GenerateTokenAsync();

        bearerToken = response.Access_token;

        return bearerToken;
    }

    private async Task<TrackResponse> GetTrackResponseAsync(string trackingNumber)
    {
        var httpClient = _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient);
        var settings = _checkingDeliveryStatusSettings;

        // The token is awaited before the TrackClient is built, so a token failure stops the call
        // before any tracking request is sent.
        return await new TrackClient(httpClient, settings, await GetAccessTokenAsync()).TrackAsync(trackingNumber);
    }

    /// <summary>
    /// Matching is by shape only: a "1Z" or "T" prefix (case-insensitive) or a length of exactly
    /// 18, so "1z…" matches and a 17-character number without those prefixes does not.
    /// </summary>
    public virtual bool IsMatch(string trackingNumber)
    {
        if (string.IsNullOrWhiteSpace(trackingNumber))
        {
            return false;
        }

        if (trackingNumber.ToUpperInvariant().StartsWith("1Z"))
        {
            return true;
        }

        if (trackingNumber.ToUpperInvariant().StartsWith("T"))
        {
            return true;
        }

        if (trackingNumber.Length == 18)
        {
            return true;
        }

        return false;
    }

    public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
    {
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

        if (!checkingDeliveryStatusSettings.UPS_Enabled)
        {
            return null;
        }

        // Unlike GetAccessTokenAsync, this also rejects whitespace-only values and requires the
        // account number, returning null instead of throwing.
        if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.UPS_AccountNumber) ||
            string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.UPS_ClientId) ||
            string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.UPS_ClientSecret))
        {
            return null;
        }

        if (showDebugInfo)
            await LogMessageAsync("CheckingDeliveryStatusAsync -> letter: " + trackingNumber);

        try
        {
            var response = await GetTrackResponseAsync(trackingNumber);

            if (response.Shipment == null)
            {
                return null;
            }

            // Flattens the activities of every package in every shipment into one sequence, and
            // null activities are dropped on the next line.
            var result = response.Shipment.SelectMany(shipment => shipment.Package?.SelectMany(package => package?.Activity));
            var activities = result.Where(activity => activity != null).ToList();

            if (!activities.Any())
            {
                return null;
            }

            if (showDebugInfo)
            {
                var message = new StringBuilder();
                message.AppendLine($"UPS API response (TrackingNumber = \"{trackingNumber}\"):");
                message.AppendLine($"{JsonConvert.SerializeObject(activities)}");

                await LogMessageAsync(message.ToString());
            }

            // Only an activity whose status type is "D" counts as delivered, and with none the
            // result is null rather than an undelivered record.
            var delivered = activities.FirstOrDefault(a => a.Status!.Type == "D");
            if (delivered == null)
            {
                return null;
            }

            // Delivered and StatusSummary start with placeholder values and are replaced below
            // once the dates are parsed.
            var deliveryInformation = new DeliveryInformation
            {
                PostSystem = "UPS",
                TrackingNumber = trackingNumber,
                Delivered = false,
                GuaranteedDeliveryDate = null,
                StatusSummary = delivered.Status?.Description ?? ""
            };

            var timeOfDelivery = delivered.Time;
            // Date and Time are joined with a space to fit "yyyyMMdd HHmmss", so an 8-digit date
            // and a 6-digit time parse, and any other shape leaves deliveryDate null.
            var dateOfDelivery = delivered.Date + " " + timeOfDelivery;
            DateTime? deliveryDate = null;
            var dateFormats = new[] { "yyyyMMdd HHmmss" };
            if (DateTime.TryParseExact(dateOfDelivery, dateFormats, null, System.Globalization.DateTimeStyles.None, out var parsedDateOfDelivery))
            {
                deliveryDate = parsedDateOfDelivery;
            }
            // The last activity in the list supplies CreateDate, which treats the list as ordered
            // newest first.
            var firstActivity = activities.LastOrDefault();
            DateTime? createDate = null;
            if (DateTime.TryParseExact(firstActivity.Date + " " + firstActivity.Time, dateFormats, null, System.Globalization.DateTimeStyles.None, out var parsedDateOfCreate))
            {
                createDate = parsedDateOfCreate;
            }

            deliveryInformation.Delivered = true;
            deliveryInformation.CreateDate = createDate;
            deliveryInformation.DeliveryDate = deliveryDate;
            // This replaces the API description set above, and when deliveryDate is null the date
            // part of the text is empty.
            deliveryInformation.StatusSummary = $"DELIVERED - Date of delivery: {deliveryDate}";

            if (showDebugInfo)
                await WriteDeliveryInformationAsync(deliveryInformation);

            return deliveryInformation;
        }
        catch (Exception exc)
        {
            // Errors are logged only when showDebugInfo is on, and execution falls through to
            // return null.
            if (showDebugInfo)
                await LogMessageAsync($"UPS API response (robot = \"{trackingNumber}\"):\nResponse content: {exc.Message}");
        }

        return null;
    }

    #endregion
}
