namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    using System = global::System;

    public partial class MyDHLAPIClient 
    {
        /// <summary>The API you are about to use will provide you the possibility to request a specific product through the myDHLAPI and/or MyGlobalBlue, based on piece dimensions, weight, origin, and destination. </summary>
        /// <returns>Expected response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async global::System.Threading.Tasks.Task<SupermodelIoLogisticsExpressProducts> ExpApiProductsAsync(string accountNumber, string originCountryCode, string originPostalCode, string originCityName, string destinationCountryCode, string destinationPostalCode, string destinationCityName, double weight, double length, double width, double height, string plannedShippingDate, bool isCustomsDeclarable, UnitOfMeasurement unitOfMeasurement, bool? nextBusinessDay, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, bool? strictValidation, bool? getAllValueAddedServices, bool? requestEstimatedDeliveryDate, EstimatedDeliveryDateType? estimatedDeliveryDateType, global::System.Threading.CancellationToken cancellationToken)
        {
            if (accountNumber == null)
                throw new global::System.ArgumentNullException("accountNumber");

            if (originCountryCode == null)
                throw new global::System.ArgumentNullException("originCountryCode");

            if (originCityName == null)
                throw new global::System.ArgumentNullException("originCityName");

            if (destinationCountryCode == null)
                throw new global::System.ArgumentNullException("destinationCountryCode");

            if (destinationCityName == null)
                throw new global::System.ArgumentNullException("destinationCityName");

            if (plannedShippingDate == null)
                throw new global::System.ArgumentNullException("plannedShippingDate");

            var client_ = axo;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new global::System.Net.Http.HttpRequestMessage())
                {
                    if (message_Reference != null)
                        request_.Headers.TryAddWithoutValidation("message-reference", ConvertToString(message_Reference, System.Globalization.CultureInfo.InvariantCulture));

                    if (message_Reference_Date != null)
                        request_.Headers.TryAddWithoutValidation("message-reference-date", ConvertToString(message_Reference_Date, System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Name != null)
                        request_.Headers.TryAddWithoutValidation("plugin-name", ConvertToString(plugin_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Version != null)
                        request_.Headers.TryAddWithoutValidation("plugin-version", ConvertToString(plugin_Version, System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation("shipping-system-platform-name", ConvertToString(shipping_System_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation("shipping-system-platform-version", ConvertToString(shipping_System_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation("webstore-platform-name", ConvertToString(webstore_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation("webstore-platform-version", ConvertToString(webstore_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new global::System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(global::System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var urlBuilder_ = new global::System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(axn)) urlBuilder_.Append(axn);

                    // Operation Path: "products"
                    urlBuilder_.Append("products");

                    urlBuilder_.Append('?');
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("accountNumber")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(accountNumber, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("originCountryCode")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(originCountryCode, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    if (originPostalCode != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("originPostalCode")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(originPostalCode, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("originCityName")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(originCityName, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("destinationCountryCode")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(destinationCountryCode, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    if (destinationPostalCode != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("destinationPostalCode")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(destinationPostalCode, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("destinationCityName")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(destinationCityName, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("weight")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(weight, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("length")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(length, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("width")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(width, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("height")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(height, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("plannedShippingDate")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(plannedShippingDate, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("isCustomsDeclarable")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(isCustomsDeclarable, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(global::System.Uri.EscapeDataString("unitOfMeasurement")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(unitOfMeasurement, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    if (nextBusinessDay != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("nextBusinessDay")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(nextBusinessDay, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (strictValidation != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("strictValidation")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(strictValidation, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (getAllValueAddedServices != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("getAllValueAddedServices")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(getAllValueAddedServices, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (requestEstimatedDeliveryDate != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("requestEstimatedDeliveryDate")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(requestEstimatedDeliveryDate, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (estimatedDeliveryDateType != null)
                    {
                        urlBuilder_.Append(global::System.Uri.EscapeDataString("estimatedDeliveryDateType")).Append('=').Append(global::System.Uri.EscapeDataString(ConvertToString(estimatedDeliveryDateType, global::System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    urlBuilder_.Length--;

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new global::System.Uri(url_, global::System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_);

                    var response_ = await client_.SendAsync(request_, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;
                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        ProcessResponse(client_, response_);

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 200)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressProducts>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>("Bad request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>("Server Error", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new ApiException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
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
                if (disposeClient_)
                    client_.Dispose();
            }
        }

        /// <summary>Tracks a specific shipment by the given shipment tracking number.</summary>
        /// <param name="shipmentTrackingNumber">Alpha-numeric string of characters that is generated by the DHL Express system</param>
        /// <param name="trackingView">The mode (view) in which the shipment information should be returned.</param>
        /// <param name="levelOfDetail">The level (amount) of event information that should be returned.</param>
        /// <param name="message-reference">A unique identifier for the message, typically assigned by the creator of the request. The recipient will use this reference to acknowledge that a particular message has been received.</param>
        /// <param name="message-reference-date">The date and time for shipment confirmation message. Message reference date is the date and time of the message creation on the sender side. By default, it is system date and time.
        /// (no value validation)
        /// </param>
        /// <param name="accept-language">Define a preferred language associated with event description in the response payload by defining a value of both the ISO 639-2 language code and the ISO 3166-1 Alpha-2 country code. This means the two values are separated by an underscore.
        /// </param>
        /// <param name="plugin-name">Provides information about any plug-ins deployed on the sender webstore platform.
        /// </param>
        /// <param name="plugin-version">Provides information about the version of the plug-in providing the integration with e-commerce portals, ERPs and shipping systems. 
        /// </param>
        /// <param name="shipping-system-platform-name">Provide information about the source shipping system platform (i.e.: PICXPERT). If not defined, the myDHL API username associated to the client SWID increased by a '-xpo' string defines the shipping system platform.
        /// </param>
        /// <param name="shipping-system-platform-version">Provide information about the shipping system platform version. This header is mandatory if "shipping-sysem-platform-name" header is defined; note this is not the myDHL API version, but the system platform version.
        /// </param>
        /// <param name="webstore-platform-name">Provide information about the source webstore platform (i.e.: SAP Hybris). If not defined, no webstore information will be received by DHL Express in the details.cbt JSON block.
        /// </param>
        /// <param name="webstore-platform-version">Provide information about the source webstore platform version. This header is mandatory if "webstore-platform-name" header is defined. 
        /// </param>
        /// <returns>Expected response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual global::System.Threading.Tasks.Task<SupermodelIoLogisticsExpressTrackingResponse> ExpApiShipmentsTrackingAsync(string shipmentTrackingNumber, TrackingView? trackingView, LevelOfDetail? levelOfDetail, string message_Reference, string message_Reference_Date = "", string accept_Language = "", string plugin_Name = "", string plugin_Version = "", string shipping_System_Platform_Name = "", string shipping_System_Platform_Version = "", string webstore_Platform_Name = "", string webstore_Platform_Version = "") {
            return ExpApiShipmentsTrackingAsync(shipmentTrackingNumber, trackingView, levelOfDetail, message_Reference, message_Reference_Date, accept_Language, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, System.Threading.CancellationToken.None);
        }
    
    }
}
