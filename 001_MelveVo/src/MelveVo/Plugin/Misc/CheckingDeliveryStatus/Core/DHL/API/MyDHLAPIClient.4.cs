/*
 * Builds and sends one rate-estimate HTTP request and turns the reply into either a
 * SupermodelIoLogisticsExpressRates object or an ApiException. ExpApiRatesAsync checks its
 * required arguments, adds each non-null optional value as a request header, and builds a query
 * string after the base address kept in axn. It then sends the request through the client held in
 * axo, with the PrepareRequest and ProcessResponse hooks called around SendAsync. The reply is
 * decoded by ReadObjectResponseAsync according to its status code. The shorter
 * ExpApiRatesManyAsync overload forwards its optional header values and request body unchanged,
 * adding a token that never cancels.
 */
using System = global::System;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    public partial class MyDHLAPIClient {
        /// <summary>
        ///     estimates express rates
        /// </summary>
        /// <param name="message_Reference">
        ///     Unique Message ID to detect duplicates, alphanumeric string of length &lt;= 36, minimum 28 recommended
        /// </param>
        /// <param name="plugin_Version">
        ///     Specific Framework or Connector plugin/module version number, e.g. v1.0.0.0, max length:
        ///     14
        /// </param>
        /// <returns>successful operation</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<SupermodelIoLogisticsExpressRates> ExpApiRatesAsync(string accountNumber, string originCountryCode, string originPostalCode, string originCityName, string destinationCountryCode, string destinationPostalCode, string destinationCityName, double weight, double length, double width, double height, string plannedShippingDate, bool isCustomsDeclarable, UnitOfMeasurement unitOfMeasurement, bool? nextBusinessDay, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, bool? strictValidation, bool? getAllValueAddedServices, bool? requestEstimatedDeliveryDate, EstimatedDeliveryDateType? estimatedDeliveryDateType, global::System.Threading.CancellationToken cancellationToken) {
            // Required arguments are checked before any request object exists, so a null here
            // fails fast with nothing to dispose. originPostalCode and destinationPostalCode are
            // not checked because they may be null and are then left out of the query.
            if (accountNumber == null)
                throw new System.ArgumentNullException(global::b.a("", 62604));

            // Each b.a value passed as a parameter name here is passed again as the query key for
            // the same argument further down.
            if (originCountryCode == null)
                throw new System.ArgumentNullException(global::b.a("", 62472));

            if (originCityName == null)
                throw new System.ArgumentNullException(global::b.a("", 61494));

            if (destinationCountryCode == null)
                throw new System.ArgumentNullException(global::b.a("", 59810));

            if (destinationCityName == null)
                throw new System.ArgumentNullException(global::b.a("", 59097));

            // Value-typed arguments such as weight, length, width, height and isCustomsDeclarable
            // cannot be null, so only the string arguments need these checks.
            if (plannedShippingDate == null)
                throw new System.ArgumentNullException(global::b.a("", 62260));

            // The client is read from the field axo and reused across calls. Because
            // disposeClient_ is set to false and never changed, the finally block at the end does
            // not dispose it.
            var client_ = axo;
            var disposeClient_ = false;
            try {
                // The using block disposes the request message on every path out, including the
                // throws in the status handling below.
                using (var request_ = new global::System.Net.Http.HttpRequestMessage()) {
                    // Header values are added only when non-null, so a caller who passes null
                    // sends no header at all rather than an empty one. TryAddWithoutValidation
                    // skips the header-format checks that Add would run on these free-text values.
                    if (message_Reference != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 59392), ConvertToString(message_Reference, global::System.Globalization.CultureInfo.InvariantCulture));

                    if (message_Reference_Date != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 63098), ConvertToString(message_Reference_Date, global::System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Name != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 59370), ConvertToString(plugin_Name, global::System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Version != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 58431), ConvertToString(plugin_Version, global::System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 63328), ConvertToString(shipping_System_Platform_Name, global::System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 61259), ConvertToString(shipping_System_Platform_Version, global::System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 57388), ConvertToString(webstore_Platform_Name, global::System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 61097), ConvertToString(webstore_Platform_Version, global::System.Globalization.CultureInfo.InvariantCulture));

                    // The HTTP method and the Accept media type both come from b.a values, and
                    // neither depends on the arguments.
                    request_.Method = new global::System.Net.Http.HttpMethod(global::b.a("", 58259));
                    request_.Headers.Accept.Add(global::System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse(global::b.a("", 61924)));

                    // The URL starts with the value of axn when it is neither null nor empty.
                    // Otherwise it starts directly with the path appended next, and the Uri built
                    // below is then relative.
                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(axn))
                        urlBuilder_.Append(axn);

                    _ = urlBuilder_.Append(global::b.a("", 58385));
                    // Every query pair is written as escaped key, '=', escaped value, '&'. Both
                    // key and value go through Uri.EscapeDataString, so characters such as spaces
                    // or '&' inside a city name cannot break the query structure.
                    urlBuilder_.Append('?');
                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 62604))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(accountNumber, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 62472))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(originCountryCode, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    // The optional postal codes add a pair only when non-null. The required pairs
                    // around them are always written, so the key order stays fixed whether or not
                    // a postal code is present.
                    if (originPostalCode != null) {
                        _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 62873))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(originPostalCode, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }

                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 61494))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(originCityName, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 59810))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(destinationCountryCode, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    if (destinationPostalCode != null) {
                        _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 62006))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(destinationPostalCode, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }

                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 59097))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(destinationCityName, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    // The numeric dimensions are converted with the invariant culture, as are all
                    // other values in this query.
                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 63021))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(weight, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 60400))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(length, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 59745))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(width, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 60247))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(height, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 62260))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(plannedShippingDate, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    // The bool and enum values always produce a pair because they cannot be null.
                    // Their text form comes from ConvertToString.
                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 57663))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(isCustomsDeclarable, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 61232))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(unitOfMeasurement, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    // Each nullable flag below adds a pair only when it has a value. For example,
                    // nextBusinessDay = null omits that key entirely, while false writes it with
                    // the converted false value.
                    if (nextBusinessDay != null) {
                        _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 58287))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(nextBusinessDay, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }

                    if (strictValidation != null) {
                        _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 63059))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(strictValidation, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }

                    if (getAllValueAddedServices != null) {
                        _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 60218))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(getAllValueAddedServices, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }

                    if (requestEstimatedDeliveryDate != null) {
                        _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 57774))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(requestEstimatedDeliveryDate, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }

                    if (estimatedDeliveryDateType != null) {
                        _ = urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 62333))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(estimatedDeliveryDateType, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }

                    // Every pair, including the always-written required ones, ends with '&', so
                    // the last character is always '&' at this point. Removing it turns
                    // "?k1=v1&k2=v2&" into "?k1=v1&k2=v2".
                    urlBuilder_.Length--;

                    var url_ = urlBuilder_.ToString();
                    // RelativeOrAbsolute accepts both outcomes of the axn check above: an absolute
                    // URL when a base address was prepended, a relative one when it was not.
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

                    // PrepareRequest runs after the URI and headers are final and before sending,
                    // so any change it makes to request_ is what goes over the wire.
                    PrepareRequest(client_, request_, url_);

                    // ResponseHeadersRead makes SendAsync return once headers arrive, leaving the
                    // body unread. That is why the response must stay undisposed until
                    // ReadObjectResponseAsync or ReadAsStringAsync has consumed it below.
                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    // disposeResponse_ is never set to false here, so the finally block always
                    // disposes the response, whether the method returns or throws.
                    var disposeResponse_ = true;
                    try {
                        // Response headers are copied first, then content headers. A key present
                        // in both ends up with the content header's values, since the later
                        // assignment overwrites.
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null) {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        // ProcessResponse sees the response before its status is examined, so it
                        // runs for error statuses as well as for success.
                        ProcessResponse(client_, response_);

                        var status_ = (int)response_.StatusCode;
                        // A 200 reply is decoded as SupermodelIoLogisticsExpressRates. A body that
                        // decodes to null still counts as a failure and raises ApiException with
                        // the raw text, so callers never receive a null result from this method.
                        if (status_ == 200) {
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressRates>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null) {
                                throw new ApiException(global::b.a("", 61639), status_, objectResponse_.Text, headers_, null);
                            }

                            // Returning from inside the try still runs both finally blocks,
                            // disposing the response and then the request.
                            return objectResponse_.Object;
                        } else {
                            // A 400 reply, and a 500 reply below, are decoded as
                            // SupermodelIoLogisticsExpressErrorResponse. They are thrown as the
                            // generic ApiException carrying that object, letting callers read the
                            // structured error. If decoding yields null, the plain ApiException is
                            // thrown instead.
                            if (status_ == 400) {
                                var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                                if (objectResponse_.Object == null) {
                                    throw new ApiException(global::b.a("", 61639), status_, objectResponse_.Text, headers_, null);
                                }

                                throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(global::b.a("", 57424), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                            } else if (status_ == 500) {
                                // Same handling as the 400 branch, differing only in the message
                                // value passed to the exception.
                                var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                                if (objectResponse_.Object == null) {
                                    throw new ApiException(global::b.a("", 61639), status_, objectResponse_.Text, headers_, null);
                                }

                                throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(global::b.a("", 59809), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                            } else {
                                // Any other status, for example 404 or 503, is not decoded. The
                                // body is read as a plain string, or left null when there is no
                                // content, and attached to the exception.
                                var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                                // The message is built by placing the numeric status, formatted
                                // with the invariant culture, between two b.a values. A 404 reply
                                // therefore puts the digits 404 in the middle of the message.
                                throw new ApiException(global::b.a("", 60598) + status_.ToString(global::System.Globalization.CultureInfo.InvariantCulture) + global::b.a("", 62076), status_, responseData_, headers_, null);
                            }
                        }
                    }
                    finally {
                        // This runs after the status branches, so a thrown ApiException still
                        // releases the response stream.
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally {
                // The condition is false on every path through this method, so the client in axo
                // stays open for later calls.
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <summary>
        ///     estimates express rates
        /// </summary>
        /// <param name="message_Reference">
        ///     Unique Message ID to detect duplicates, alphanumeric string of length &lt;= 36, minimum 28 recommended
        /// </param>
        /// <param name="plugin_Version">
        ///     Specific Framework or Connector plugin/module version number, e.g. v1.0.0.0, max length:
        ///     14
        /// </param>
        /// <returns>successful operation</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<SupermodelIoLogisticsExpressRates> ExpApiRatesManyAsync(string message_Reference = null, string message_Reference_Date = null, string plugin_Name = null, string plugin_Version = null, string shipping_System_Platform_Name = null, string shipping_System_Platform_Version = null, string webstore_Platform_Name = null, string webstore_Platform_Version = null, bool? strictValidation = default, SupermodelIoLogisticsExpressRateRequest body = null) {
            // All optional values default to null, so a call with no arguments sends no optional
            // headers and a null body. CancellationToken.None means this call cannot be cancelled
            // from outside.
            return ExpApiRatesManyAsync(message_Reference, message_Reference_Date, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, strictValidation, body, global::System.Threading.CancellationToken.None);
        }
    }
}
