/*
 * Queries tracking data for several shipments or pieces in one call, and adds a non-cancellable
 * overload of the EPOD request method. The tracking method sets the optional metadata headers and
 * builds a query string from the tracking numbers and filters. It then sends the request through
 * the shared client and reads the headers of both the response and its content. A 200 response is
 * deserialized and returned, 400 and 404 are deserialized into error bodies and thrown as typed
 * exceptions, and any other status throws a plain ApiException carrying the raw body text.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;

    public partial class MyDHLAPIClient {
        /// <summary>
        /// Every parameter except the cancellation token is optional: a null argument leaves out
        /// its header or query parameter entirely, while an empty string is still sent. The token
        /// is passed both to the send and to each body read.
        /// </summary>
        public virtual async global::System.Threading.Tasks.Task<SupermodelIoLogisticsExpressTrackingResponse> ExpApiShipmentsTrackingMultiAsync(global::System.Collections.Generic.IEnumerable<string> shipmentTrackingNumber, global::System.Collections.Generic.IEnumerable<string> pieceTrackingNumber, string shipmentReference, string shipmentReferenceType, string shipperAccountNumber, string dateRangeFrom, string dateRangeTo, global::System.Nullable<TrackingView> trackingView, global::System.Nullable<LevelOfDetail> levelOfDetail, string message_Reference, string message_Reference_Date, string accept_Language, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, global::System.Threading.CancellationToken cancellationToken)
        {
            // disposeClient_ stays false on every path here, so the finally block below never
            // disposes the client taken from axo and it remains usable for later calls.
            var client_ = axo;
            var disposeClient_ = false;
            try
            {
                // The request is disposed when this block exits, which happens after the response
                // has been fully handled or an exception has been thrown.
                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    // Each header is added only when its argument is non-null.
                    // TryAddWithoutValidation skips header value format checks, so an unusual
                    // value is passed through as given rather than rejected by the header parser.
                    if (message_Reference != null)
                    {
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 58454), ConvertToString(message_Reference, global::System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (message_Reference_Date != null)
                    {
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 59255), ConvertToString(message_Reference_Date, global::System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (accept_Language != null)
                    {
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 57969), ConvertToString(accept_Language, global::System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (plugin_Name != null)
                    {
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 58937), ConvertToString(plugin_Name, global::System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (plugin_Version != null)
                    {
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 62347), ConvertToString(plugin_Version, global::System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (shipping_System_Platform_Name != null)
                    {
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 63533), ConvertToString(shipping_System_Platform_Name, global::System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (shipping_System_Platform_Version != null)
                    {
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 59183), ConvertToString(shipping_System_Platform_Version, global::System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (webstore_Platform_Name != null)
                    {
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 61723), ConvertToString(webstore_Platform_Name, global::System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (webstore_Platform_Version != null)
                    {
                        request_.Headers.TryAddWithoutValidation(global::b.a("", 62027), ConvertToString(webstore_Platform_Version, global::System.Globalization.CultureInfo.InvariantCulture));
                    }

                    request_.Method = new global::System.Net.Http.HttpMethod(global::b.a("", 60950));
                    request_.Headers.Accept.Add(global::System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse(global::b.a("", 57992)));

                    // The URL is assembled by hand, with every query pair followed by '&' and the
                    // extra trailing character trimmed at the end.
                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    // When axn is null or empty, only the relative path is written, which is why
                    // the Uri below is built with RelativeOrAbsolute.
                    if (!string.IsNullOrEmpty(axn)) urlBuilder_.Append(axn);
                    urlBuilder_.Append(global::b.a("", 62662));
                    urlBuilder_.Append('?');

                    if (shipmentTrackingNumber != null) {
                        // Each number in the sequence becomes its own key=value pair: two numbers
                        // A and B give name=A&name=B&. An empty sequence adds nothing, and so does
                        // a null one.
                        foreach (var item_ in shipmentTrackingNumber) {
                            // Both the key and the value are percent-escaped, so characters such
                            // as spaces or '&' inside a tracking number cannot split the query
                            // string.
                            urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 59655))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(item_, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                    if (pieceTrackingNumber != null) {
                        foreach (var item_ in pieceTrackingNumber) {
                            urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 60926))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(item_, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                        }
                    }
                    if (shipmentReference != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 61767))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(shipmentReference, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (shipmentReferenceType != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 61450))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(shipmentReferenceType, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (shipperAccountNumber != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 57639))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(shipperAccountNumber, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (dateRangeFrom != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 63215))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(dateRangeFrom, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (dateRangeTo != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 61490))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(dateRangeTo, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // The nullable enums are appended only when they have a value, and they go
                    // through the same string conversion as the other arguments.
                    if (trackingView != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 62498))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(trackingView, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (levelOfDetail != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString(global::b.a("", 60966))).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(levelOfDetail, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    // This drops the last character, which is always either a trailing '&' or the
                    // '?' itself. With one tracking number X, "...?name=X&" becomes "...?name=X".
                    // With no parameters at all, "...?" becomes the bare path.
                    urlBuilder_.Length--;

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);
                    // PrepareRequest runs after the URI is set and before sending, so any change
                    // it makes to the request or URL takes effect on this call.
                    PrepareRequest(client_, request_, url_);

                    // ResponseHeadersRead returns as soon as the headers arrive and leaves the
                    // body unread, so the response must be disposed in the finally block below to
                    // release the connection.
                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    // disposeResponse_ is never cleared in the shown code, so the response is
                    // disposed on success and on every thrown exception alike.
                    var disposeResponse_ = true;
                    try
                    {
                        // Response headers are copied first and content headers second, so if a
                        // key appears in both, the content header's values win.
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        // ProcessResponse sees every response before its status is examined,
                        // including error responses that end in an exception.
                        ProcessResponse(client_, response_);

                        var status_ = (int)response_.StatusCode;
                        // Only 200, 400 and 404 have typed bodies. Any other code, including other
                        // 2xx codes, falls through to the generic exception at the end.
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressTrackingResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            // A body that deserializes to null is reported with the same
                            // ApiException message for 200, 400 and 404, carrying the raw text so
                            // the caller can inspect what arrived.
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException(global::b.a("", 62472), status_, objectResponse_.Text, headers_, null);
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 400)
                        {
                            // For 400 and 404 the error body is parsed into the error response
                            // type and attached to a typed ApiException, so callers can catch the
                            // generic form to reach the structured error details.
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException(global::b.a("", 62472), status_, objectResponse_.Text, headers_, null);
                            }
                            throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(global::b.a("", 58265), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 404)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException(global::b.a("", 62472), status_, objectResponse_.Text, headers_, null);
                            }
                            throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(global::b.a("", 60892), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            // When the response has no content, responseText_ stays null and the
                            // exception carries no body text.
                            var responseText_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            // The message is built from two fixed pieces around the numeric status
                            // code. A 500 response, for example, puts "500" between them.
                            throw new ApiException(global::b.a("", 60388) + status_.ToString() + global::b.a("", 57596), status_, responseText_, headers_, null);
                        }
                    }
                    finally
                    {
                        if (disposeResponse_)
                            response_.Dispose();
                    }
                }
            }
            finally
            {
                // Because disposeClient_ is false, this check never disposes the client on any
                // path through this method.
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <summary>
        /// This overload forwards every argument unchanged and adds CancellationToken.None, so a
        /// call made through it cannot be cancelled. Unlike the tracking method, it takes no
        /// accept_Language argument.
        /// </summary>
        public virtual global::System.Threading.Tasks.Task<SupermodelIoLogisticsExpressEPODResponse> ExpApiShipmentsEpodAsync(string shipmentTrackingNumber, string shipperAccountNumber, global::System.Nullable<Content> content, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version)
        {
            return ExpApiShipmentsEpodAsync(shipmentTrackingNumber, shipperAccountNumber, content, message_Reference, message_Reference_Date, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, global::System.Threading.CancellationToken.None);
        }
    }
}
