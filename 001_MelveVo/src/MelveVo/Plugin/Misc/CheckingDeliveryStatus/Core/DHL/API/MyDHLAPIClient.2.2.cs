#pragma warning disable // Disable all warnings

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class MyDHLAPIClient
    {
        public virtual async System.Threading.Tasks.Task<SupermodelIoLogisticsExpressProducts> ExpApiProductsAsync(string accountNumber, string originCountryCode, string originPostalCode, string originCityName, string destinationCountryCode, string destinationPostalCode, string destinationCityName, double weight, double length, double width, double height, string plannedShippingDate, bool isCustomsDeclarable, UnitOfMeasurement unitOfMeasurement, bool? nextBusinessDay, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, bool? strictValidation, bool? getAllValueAddedServices, bool? requestEstimatedDeliveryDate, EstimatedDeliveryDateType? estimatedDeliveryDateType, System.Threading.CancellationToken cancellationToken)
        {
            if (accountNumber == null)
                throw new System.ArgumentNullException("accountNumber");
            if (originCountryCode == null)
                throw new System.ArgumentNullException("originCountryCode");
            if (originCityName == null)
                throw new System.ArgumentNullException("originCityName");
            if (destinationCountryCode == null)
                throw new System.ArgumentNullException("destinationCountryCode");
            if (destinationCityName == null)
                throw new System.ArgumentNullException("destinationCityName");
            if (plannedShippingDate == null)
                throw new System.ArgumentNullException("plannedShippingDate");

            var client_ = abc;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (message_Reference != null)
                        request_.Headers.TryAddWithoutValidation("Message-Reference", ConvertToString(message_Reference, System.Globalization.CultureInfo.InvariantCulture));
                    if (message_Reference_Date != null)
                        request_.Headers.TryAddWithoutValidation("Message-Reference-Date", ConvertToString(message_Reference_Date, System.Globalization.CultureInfo.InvariantCulture));
                    if (plugin_Name != null)
                        request_.Headers.TryAddWithoutValidation("Plugin-Name", ConvertToString(plugin_Name, System.Globalization.CultureInfo.InvariantCulture));
                    if (plugin_Version != null)
                        request_.Headers.TryAddWithoutValidation("plugin-version", ConvertToString(plugin_Version, System.Globalization.CultureInfo.InvariantCulture));
                    if (shipping_System_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation("Shipping-System-Platform-Name", ConvertToString(shipping_System_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));
                    if (shipping_System_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation("Shipping-System-Platform-Version", ConvertToString(shipping_System_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));
                    if (webstore_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation("Webstore-Platform-Name", ConvertToString(webstore_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));
                    if (webstore_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation("Webstore-Platform-Version", ConvertToString(webstore_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(abb)) urlBuilder_.Append(abb);

                    urlBuilder_.Append("products");

                    urlBuilder_.Append('?');
                    urlBuilder_.Append(System.Uri.EscapeDataString("accountNumber")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(accountNumber, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString("originCountryCode")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(originCountryCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    if (originPostalCode != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("originPostalCode")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(originPostalCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    urlBuilder_.Append(System.Uri.EscapeDataString("originCityName")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(originCityName, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString("destinationCountryCode")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(destinationCountryCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    if (destinationPostalCode != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("destinationPostalCode")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(destinationPostalCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    urlBuilder_.Append(System.Uri.EscapeDataString("destinationCityName")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(destinationCityName, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString("weight")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(weight, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString("length")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(length, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString("width")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(width, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString("height")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(height, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString("plannedShippingDate")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(plannedShippingDate, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString("isCustomsDeclarable")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(isCustomsDeclarable, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString("unitOfMeasurement")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(unitOfMeasurement, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    if (nextBusinessDay != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("nextBusinessDay")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(nextBusinessDay, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (strictValidation != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("strictValidation")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(strictValidation, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (getAllValueAddedServices != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("getAllValueAddedServices")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(getAllValueAddedServices, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (requestEstimatedDeliveryDate != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("requestEstimatedDeliveryDate")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(requestEstimatedDeliveryDate, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (estimatedDeliveryDateType != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("estimatedDeliveryDateType")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(estimatedDeliveryDateType, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    urlBuilder_.Length--;

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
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
                            throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>("Bad Request. The request parameters were missing in geeting input or they are in wrong format.", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>("Internal Server Error. Something went wrong, we are working on the issue.", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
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

        public virtual System.Threading.Tasks.Task<SupermodelIoLogisticsExpressTrackingResponse> ExpApiShipmentsTrackingAsync(string shipmentTrackingNumber, TrackingView? trackingView, LevelOfDetail? levelOfDetail, string message_Reference, string message_Reference_Date = "", string accept_Language = "", string plugin_Name = "", string plugin_Version = "", string shipping_System_Platform_Name = "", string shipping_System_Platform_Version = "", string webstore_Platform_Name = "", string webstore_Platform_Version = "")
        {
            return ExpApiShipmentsTrackingAsync(shipmentTrackingNumber, trackingView, levelOfDetail, message_Reference, message_Reference_Date, accept_Language, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, System.Threading.CancellationToken.None);
        }
    }
}

#pragma warning restore  // Enable all warnings
