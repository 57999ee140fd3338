/*
 * Queries the DHL tracking API for one tracking number and turns the reply into a
 * DeliveryInformation, or returns null when the check is disabled, unconfigured, blank or failing.
 * CheckingDeliveryStatusAsync checks the passed settings first, then builds an API client from the
 * shared HTTP client factory and reads only the first shipment's events. The first event with type
 * code OK yields a delivered result; otherwise the last event with a description yields an
 * in-progress one. ApplyEvent fills the status fields in both cases, and errors are logged only
 * when debug output is on and are never rethrown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Nop.Core.Http;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

public class DHLDeliveryCheker : AbstractDeliveryCheker, IDHLDeliveryCheker
{
    public DHLDeliveryCheker(
        IHttpClientFactory httpClientFactory,
        ILogger logger,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings) : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
    {
    }

    /// <summary>
    /// Accepts any non-blank number longer than six characters with at least four digits: "AB12345"
    /// (7 characters, 5 digits) matches, "123456" (6 characters) does not.
    /// </summary>
    public virtual bool IsMatch(string trackingNumber)
    {
        if (string.IsNullOrWhiteSpace(trackingNumber))
            return false;

        if (trackingNumber.Length <= 6)
            return false;

        return trackingNumber.Count(char.IsDigit) >= 4;
    }

    private string BuildApiErrorMessage(ApiException<SupermodelIoLogisticsExpressErrorResponse> exception)
    {
        // A null AdditionalDetails becomes an empty list, so the last part of the message is an
        // empty string instead of an exception.
        return $"{exception.Result.Message}{Environment.NewLine}{exception.Result.Detail}{Environment.NewLine}{string.Join(", ", exception.Result.AdditionalDetails ?? new List<string>())}";
    }

    private static void ApplyEvent(DeliveryInformation information, Events dhlEvent)
    {
        // When JoinStatusParts gives null for the description, the event's type code is used as
        // the status instead.
        information.Status = JoinStatusParts(new[] { dhlEvent.Description }) ?? JoinStatusParts(new[] { dhlEvent.TypeCode });
        information.StatusDetails = JoinStatusParts(new[] { dhlEvent.Description }
            .Concat(dhlEvent.ServiceArea?.Select(area => area?.Description) ?? Enumerable.Empty<string>())
            .ToArray());

        // StatusDate is left unchanged unless Date and Time, joined by a space, parse exactly as
        // yyyy-MM-dd HH:mm:ss.
        if (DateTime.TryParseExact($"{dhlEvent.Date} {dhlEvent.Time}", "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var statusDate))
            information.StatusDate = statusDate;
    }

    public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
    {
        // A null settings object throws, while a blank number, the master switch off, DHL off, or
        // a missing key or secret all return null before any request is made.
        if (checkingDeliveryStatusSettings == null)
            throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

        if (string.IsNullOrWhiteSpace(trackingNumber))
            return null;

        if (!checkingDeliveryStatusSettings.Enabled)
            return null;

        if (!checkingDeliveryStatusSettings.DHL_Enabled)
            return null;

        if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.DHL_APIKey) ||
            string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.DHL_APISecret))
            return null;

        if (showDebugInfo)
            await LogMessageAsync($"DHL: Check DHL Delivery Status {trackingNumber}");

        try
        {
            var dhlClient = new MyDHLAPIClient(_httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient), checkingDeliveryStatusSettings);

            //check the trace by tracking number
            var status = await dhlClient.TrackingAsync(trackingNumber,
                TrackingView.LastCheckpoint,
                LevelOfDetail.Shipment);

            // Comparing with true treats a null reply, a null list and an empty list alike as no
            // result.
            if ((status?.Shipments?.Any()) != true)
                return null;

            var shipment = status.Shipments.First();
            if ((shipment.Events?.Any()) != true)
                return null;

            // The loop returns on the first OK event, so later OK events are never read.
            foreach (var dhlEvent in shipment.Events)
            {
                if (!"OK".Equals(dhlEvent.TypeCode, StringComparison.OrdinalIgnoreCase))
                    continue;

                //OK - Delivered
                var lastTrack = dhlEvent.Description;
                var timeStamp = $"{dhlEvent.Date} {dhlEvent.Time}";

                DateTime? createDate = null;
                DateTime? deliveredDate = null;

                // A null format provider makes this parse use the current culture, while
                // ApplyEvent uses the invariant culture.
                if (DateTime.TryParseExact(timeStamp, new[] { "yyyy-MM-dd HH:mm:ss" }, null, DateTimeStyles.None, out var dateTime))
                    deliveredDate = dateTime;

                // CreateDate comes from the first event in list order, whatever its type code.
                var firstEvent = shipment.Events.First();
                if (DateTime.TryParseExact(firstEvent.Date + " " + firstEvent.Time, new[] { "yyyy-MM-dd HH:mm:ss" }, null, DateTimeStyles.None, out dateTime))
                    createDate = dateTime;

                // If the delivery time did not parse, the summary has an empty date part and
                // starts with " - ".
                var information = new DeliveryInformation
                {
                    PostSystem = "DHL",
                    TrackingNumber = trackingNumber,
                    Delivered = true,
                    CreateDate = createDate,
                    DeliveryDate = deliveredDate,
                    GuaranteedDeliveryDate = null,
                    StatusSummary = $"{deliveredDate:yyyy-MM-dd HH:mm} - {lastTrack}",
                };
                // ApplyEvent then sets Status, StatusDetails and StatusDate on top of the fields
                // set above.
                ApplyEvent(information, dhlEvent);

                if (showDebugInfo)
                    await WriteDeliveryInformationAsync(information);

                return information;
            }

            // Reached only when no event is OK; CreateDate and DeliveryDate stay unset for
            // in-progress results.
            var mostRecentEvent = shipment.Events
                .LastOrDefault(dhlEvent => dhlEvent != null && !string.IsNullOrWhiteSpace(dhlEvent.Description));

            if (mostRecentEvent == null)
                return null;

            var inProgressInformation = new DeliveryInformation
            {
                PostSystem = "DHL",
                TrackingNumber = trackingNumber,
                Delivered = false,
                GuaranteedDeliveryDate = null,
                StatusSummary = mostRecentEvent.Description
            };
            ApplyEvent(inProgressInformation, mostRecentEvent);

            if (showDebugInfo)
                await WriteDeliveryInformationAsync(inProgressInformation);

            return inProgressInformation;
        }
        catch (ApiException<SupermodelIoLogisticsExpressErrorResponse> ex)
        {
            if (checkingDeliveryStatusSettings.showDebugInfo)
                await LogMessageAsync($"DHL: {BuildApiErrorMessage(ex)}");
        }
        catch (Exception e)
        {
            if (showDebugInfo)
                await LogMessageAsync($"DHL: {trackingNumber}  {e.Message}");
        }

        // Both catch blocks fall through to here, so any failure ends in a null result.
        return null;
    }
}
