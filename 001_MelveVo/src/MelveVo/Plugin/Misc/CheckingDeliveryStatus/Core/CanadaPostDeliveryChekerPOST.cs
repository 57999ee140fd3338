/*
 * Looks up a Canada Post tracking number and turns the returned significant events into a
 * DeliveryInformation, or null when there is nothing usable. CheckingDeliveryStatusAsync checks
 * the settings, fetches the details through CanadaPostHelper, and then walks the events in array
 * order. It tracks the earliest parseable event time as the create date and returns as soon as an
 * event reads as delivered. Otherwise it reports the event with the latest parsed time as an
 * undelivered status. A StringBuilder collects a trace along the way; it is logged only on errors
 * or when showDebugInfo is set.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Nop.Services.Logging;
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    public class CanadaPostDeliveryChekerPOST : AbstractDeliveryCheker, ICanadaPostDeliveryCheker
    {
        /// <summary>
        /// Built in the constructor from the same IHttpClientFactory the base class receives,
        /// rather than injected.
        /// </summary>
        private readonly CanadaPostHelper _canadaPostHelper;

        public CanadaPostDeliveryChekerPOST(IHttpClientFactory httpClientFactory, ILogger logger, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
            : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
            _canadaPostHelper = new CanadaPostHelper(httpClientFactory);
        }

        /// <summary>
        /// Every event date goes through the format "dd/MM/yyyy h:mm tt" with the invariant
        /// culture, so an AM/PM marker is required. A 24-hour time such as "16:29" fails and yields
        /// null, which callers treat as "no time known".
        /// </summary>
        private static DateTime? ParseEventDateTime(significanteventsOccurrence eventOccurrence)
        {
            if (!DateTime.TryParseExact(eventOccurrence.eventdate + " " + eventOccurrence.eventtime, "dd/MM/yyyy h:mm tt",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out var statusDate)) return null;

            return statusDate;
        }

        /// <summary>
        /// Runs after the object initializer, so Status, StatusDetails and StatusDate are always
        /// taken from this event and replace anything set earlier.
        /// </summary>
        private static void ApplyEventInformation(DeliveryInformation deliveryInformation, significanteventsOccurrence eventOccurrence)
        {
            deliveryInformation.Status = JoinStatusParts(eventOccurrence.eventdescription);
            deliveryInformation.StatusDetails = JoinStatusParts(eventOccurrence.eventdescription, eventOccurrence.eventsite, eventOccurrence.eventprovince);
            deliveryInformation.StatusDate = ParseEventDateTime(eventOccurrence);
        }

        public virtual bool IsMatch(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber))
                return false;

            // Only the length is checked, never the characters. A 13-character string of any kind
            // matches, while 14 or 15 characters do not.
            return trackingNumber.Length == 12 || trackingNumber.Length == 13 || trackingNumber.Length == 16;
        }

        public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // The settings are checked in order: null settings throw, then the global switch, a
            // blank number, the Canada Post switch and a blank API value. Any of the last four
            // returns null quietly, with no logging.
            if (checkingDeliveryStatusSettings == null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

            if (!checkingDeliveryStatusSettings.Enabled)
                return null;

            if (string.IsNullOrWhiteSpace(trackingNumber))
                return null;
            if (!checkingDeliveryStatusSettings.CanadaPost_Enabled)
                return null;

            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.CanadaPost_Api))
                return null;

            var debugInfo = new StringBuilder();
            debugInfo.AppendFormat("Canada Post tracking number: {0}\r\n", trackingNumber);

            try
            {
                // The helper returns the parsed details together with the endpoint, status code,
                // raw body and error text, so failures can be logged without a second request.
                var (trackingDetails, apiEndpoint, statusCode, responseBody, errors) =
                    await _canadaPostHelper.GetTrackingDetailsAsync(
                        trackingNumber,
                        checkingDeliveryStatusSettings.CanadaPost_Api,
                        false);

                if (showDebugInfo)
                {
                    await LogMessageAsync($"Canada Post, trackingNumber: {trackingNumber}, apiEndpoint: {apiEndpoint}");
                    await LogMessageAsync($"Canada Post, status: {statusCode}, response: {(string.IsNullOrEmpty(responseBody) ? "<empty>" : responseBody)}");
                }

                if (trackingDetails == null)
                {
                    // "No Pin History" is matched case-sensitively. It marks an unknown or
                    // not-yet-scanned number, so it skips the error log and shows up only as a
                    // short debug line.
                    var isNoPinHistory = !string.IsNullOrEmpty(errors) &&
                                        errors.IndexOf("No Pin History", StringComparison.Ordinal) >= 0;
                    debugInfo.AppendFormat("errors: {0}\r\n", errors);
                    debugInfo.AppendFormat("status: {0}, response: {1}\r\n", statusCode, string.IsNullOrEmpty(responseBody) ? "<empty>" : responseBody);

                    if (!isNoPinHistory)
                    {
                        await this._logger.ErrorAsync(
                            $"CheckingDeliveryStatus, Canada Post, Error parsing TrackPacket response. Tracking number: {trackingNumber}",
                            new Exception(debugInfo.ToString()));
                    }

                    if (showDebugInfo)
                    {
                        if (isNoPinHistory)
                            await LogMessageAsync($"CheckingDeliveryStatus, Canada Post, trackingNumber: {trackingNumber}, " +
                                                 $"{errors.Trim()}");
                        else
                            await LogMessageAsync($"{debugInfo}");
                    }

                    return null;
                }

                DateTime? createDate = null;
                // A null event list is treated as empty. The loop then finds nothing, and the
                // method falls through to the final return null.
                foreach (var eventTracking in trackingDetails.significantevents ?? Array.Empty<significanteventsOccurrence>())
                {
                    debugInfo.AppendLine(
                        $"eventdate: {eventTracking.eventdate}, eventtime: {eventTracking.eventtime}, eventdescription: {eventTracking.eventdescription}, signatoryname: {eventTracking.signatoryname}");

                    if (!string.IsNullOrWhiteSpace(eventTracking.eventdate) &&
                        !string.IsNullOrWhiteSpace(eventTracking.eventtime))
                    {
                        // 19/02/2016
                        // 4:29 PM
                        var formats = new[] { "dd/MM/yyyy h:mm tt" };
                        debugInfo.AppendLine($"CreateDate: {eventTracking.eventdate + " " + eventTracking.eventtime}");
                        if (DateTime.TryParseExact(eventTracking.eventdate + " " + eventTracking.eventtime, formats,
                            CultureInfo.InvariantCulture, DateTimeStyles.None, out var createdDateAsDateTime))
                        {
                            // Keeps the earliest parsed time seen so far. For example, if 4:29 PM
                            // is read first and 9:00 AM on the same day later, createDate ends as
                            // 9:00 AM. Because the loop returns on the first delivered event,
                            // events after it never count.
                            createDate = createDate.HasValue
                                ? createDate.Value < createdDateAsDateTime ? createDate : createdDateAsDateTime
                                : createdDateAsDateTime;
                        }
                    }

                    // The delivered test is a case-insensitive substring match on the description.
                    // A null description is treated as empty and so never matches.
                    if ((eventTracking.eventdescription ?? "").ToLower()
                        .Contains("item successfully delivered"))
                    {
                        DateTime? deliveryDate = null;
                        debugInfo.AppendLine(
                            $"Arrival Date Time: {eventTracking.eventdate + " " + eventTracking.eventtime}");
                        var formats = new[] { "dd/MM/yyyy h:mm tt" };
                        if (DateTime.TryParseExact(eventTracking.eventdate + " " + eventTracking.eventtime, formats,
                            CultureInfo.InvariantCulture, DateTimeStyles.None, out var deliveryDateAsDateTime)) deliveryDate = deliveryDateAsDateTime;

                        // If the delivery time fails to parse, deliveryDate is null and the
                        // summary becomes just a leading space plus this text. A parsed date is
                        // formatted in the current culture.
                        var deliveredStatus = "The delivery has been delivered";

                        var di = new DeliveryInformation
                        {
                            PostSystem = "Canada Post",
                            TrackingNumber = trackingNumber,
                            Delivered = true,
                            CreateDate = createDate,
                            DeliveryDate = deliveryDate,
                            GuaranteedDeliveryDate = null,
                            StatusSummary = $"{deliveryDate} {deliveredStatus}"
                        };

                        ApplyEventInformation(di, eventTracking);
                        if (showDebugInfo) await WriteDeliveryInformationAsync(di);

                        return di;
                    }
                }

                // The trace is written here only on the undelivered path, because a delivered
                // result returns from inside the loop.
                if (showDebugInfo) await LogMessageAsync(debugInfo.ToString());
                
                // Events with unparseable times sort as DateTime.MinValue, so they are picked only
                // when no event parses. OrderByDescending is stable, so among equal times the one
                // earliest in the array wins.
                var latestEvent = (trackingDetails.significantevents ?? Array.Empty<significanteventsOccurrence>())
                    .Where(eventItem => eventItem != null && !string.IsNullOrWhiteSpace(eventItem.eventdescription))
                    .OrderByDescending(eventItem => ParseEventDateTime(eventItem) ?? DateTime.MinValue)
                    .FirstOrDefault();

                // No event with a non-blank description means there is no status to report, so
                // control reaches the final return null.
                if (latestEvent != null)
                {
                    var di = new DeliveryInformation
                    {
                        PostSystem = "Canada Post",
                        TrackingNumber = trackingNumber,
                        Delivered = false,
                        CreateDate = createDate,
                        GuaranteedDeliveryDate = null,
                        StatusSummary = latestEvent.eventdescription
                    };

                    ApplyEventInformation(di, latestEvent);
                    if (showDebugInfo) await WriteDeliveryInformationAsync(di);

                    return di;
                }
            }

            catch (Exception exc)
            {
                // Any exception, from the lookup or from handling the events, is logged with the
                // tracking number and turned into a null result instead of being thrown.
                await _logger.ErrorAsync(
                    $"CheckingDeliveryStatus, Canada Post. Error geting information about tracking number. Tracking number: {trackingNumber}",
                    exc);
                if (showDebugInfo)
                {
                    debugInfo.AppendLine(string.Format("errors: {0}\r\n", exc.Message));
                    await LogMessageAsync(debugInfo.ToString());
                }
            }

            return null;
        }
    }
}
