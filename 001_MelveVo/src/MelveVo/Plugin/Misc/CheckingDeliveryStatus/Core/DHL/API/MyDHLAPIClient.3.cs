/*
 * Validates an address against a remote HTTP endpoint and returns the parsed JSON result. The file
 * also has a rates overload that supplies no cancellation token. The validate method adds each
 * optional metadata header only when its value is non-null and builds a query string from the
 * required and optional address fields. It then sends a GET through the client held in axo and
 * turns the status code into either a result object or an ApiException. The steps run in a fixed
 * order: format the values with ConvertToString, call PrepareRequest, send, call ProcessResponse,
 * then read the body.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    public partial class MyDHLAPIClient
    {
        /// <summary>
        /// Returns the parsed validation result only on HTTP 200. Every other status, and a 200
        /// whose body parses to null, ends in an ApiException, so callers get either a non-null
        /// object or an exception.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<SupermodelIoLogisticsExpressAddressValidateResponse> ExpApiAddressValidateAsync(Type2 type, string countryCode, string postalCode, string cityName, string countyName, bool? strictValidation, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, System.Threading.CancellationToken cancellationToken)
        {
            // Only countryCode is checked before the request is built. An empty string passes this
            // check and is sent as "countryCode=" with no value, while the other string arguments
            // are optional and simply left out when null.
            if (countryCode == null)
                throw new System.ArgumentNullException("countryCode");

            // disposeClient_ is false here, so the finally block at the end never disposes
            // client_. The client outlives this call and can be used by later calls.
            var client_ = axo;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    // Each metadata header is added only for a non-null value.
                    // TryAddWithoutValidation skips header format checks and returns false instead
                    // of throwing when it cannot add a value.
                    if (message_Reference != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Message-Reference", ConvertToString(message_Reference, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (message_Reference_Date != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Message-Reference-Date", ConvertToString(message_Reference_Date, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (plugin_Name != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Plugin-Name", ConvertToString(plugin_Name, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (plugin_Version != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Plugin-Version", ConvertToString(plugin_Version, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (shipping_System_Platform_Name != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Shipping-System-Platform-Name", ConvertToString(shipping_System_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (shipping_System_Platform_Version != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Shipping-System-Platform-Version", ConvertToString(shipping_System_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (webstore_Platform_Name != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Webstore-Platform-Name", ConvertToString(webstore_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (webstore_Platform_Version != null)
                    {
                        request_.Headers.TryAddWithoutValidation("Webstore-Platform-Version", ConvertToString(webstore_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    // Asks for a JSON body, which matches how the 200 and 400 branches parse the
                    // response.
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(axn))
                        urlBuilder_.Append(axn);
                    urlBuilder_.Append("/api/dhl/express/addressvalidate");
                    urlBuilder_.Append('?');
                    urlBuilder_.Append(System.Uri.EscapeDataString("type")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(type, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString("countryCode")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(countryCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    // Each optional field is written only when non-null, with its value escaped.
                    // For example, postalCode "110 00" becomes "postalCode=110%2000&".
                    if (postalCode != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("postalCode")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(postalCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (cityName != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("cityName")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(cityName, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (countyName != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("countyName")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(countyName, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (strictValidation != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("strictValidation")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(strictValidation, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // Drops the trailing '&' left by the last parameter. With countryCode "CZ",
                    // postalCode "110 00" and the other optional fields null, the query ends
                    // "...&countryCode=CZ&postalCode=110%2000".
                    urlBuilder_.Length--;

                    var url_ = urlBuilder_.ToString();
                    // RelativeOrAbsolute lets the same code work whether or not axn supplied a
                    // scheme and host.
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    // Runs after the URI is set, so PrepareRequest sees the final URL and headers
                    // before anything is sent.
                    PrepareRequest(client_, request_, url_);

                    // ResponseHeadersRead makes SendAsync return once the headers arrive, leaving
                    // the body unread. The response must therefore stay undisposed until the
                    // branches below have read it.
                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        // Merges message headers and content headers into one dictionary for the
                        // exceptions and the reader. When a key appears in both, the content
                        // header value overwrites the message header value.
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        // Called after the headers are copied but before the status check, so it
                        // runs for every status code.
                        ProcessResponse(client_, response_);

                        var status_ = ((int)response_.StatusCode);
                        // Only 200 produces a return value. No other 2xx code is treated as
                        // success, so such a code falls through to the generic exception.
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressAddressValidateResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            // A 200 whose body deserialises to null is reported as an error that
                            // carries the raw text, so a null result is never returned.
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 400)
                        {
                            // A 400 body is parsed as the error type and thrown inside a typed
                            // ApiException, so callers can read the structured error. A null parse
                            // is reported with the same generic exception used for a null 200
                            // result.
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>("Invalid request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            // For any other status, the body is read as plain text, or left null
                            // when there is no content, and attached to the exception with the
                            // numeric status.
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new ApiException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                        }
                    }
                    finally
                    {
                        // Because disposeResponse_ is true, the response is disposed only after
                        // the branches above have returned or thrown.
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                // Skipped because the flag is false, which keeps client_ alive.
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <summary>
        /// Takes no cancellation token and passes every other argument unchanged to the overload
        /// that takes one.
        /// </summary>
        public virtual System.Threading.Tasks.Task<SupermodelIoLogisticsExpressRates> ExpApiRatesAsync(string accountNumber, string originCountryCode, string originPostalCode, string originCityName, string destinationCountryCode, string destinationPostalCode, string destinationCityName, double weight, double length, double width, double height, string plannedShippingDate, bool isCustomsDeclarable, UnitOfMeasurement unitOfMeasurement, bool? nextBusinessDay, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, bool? strictValidation, bool? getAllValueAddedServices, bool? requestEstimatedDeliveryDate, EstimatedDeliveryDateType? estimatedDeliveryDateType)
        {
            // CancellationToken.None means a call made through this overload cannot be cancelled
            // by the caller and ends only on completion, failure or a timeout enforced elsewhere.
            return ExpApiRatesAsync(accountNumber, originCountryCode, originPostalCode, originCityName, destinationCountryCode, destinationPostalCode, destinationCityName, weight, length, width, height, plannedShippingDate, isCustomsDeclarable, unitOfMeasurement, nextBusinessDay, message_Reference, message_Reference_Date, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, strictValidation, getAllValueAddedServices, requestEstimatedDeliveryDate, estimatedDeliveryDateType, System.Threading.CancellationToken.None);
        }
    }
}
