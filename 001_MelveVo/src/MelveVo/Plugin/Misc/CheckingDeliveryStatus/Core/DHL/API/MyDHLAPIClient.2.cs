namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    using System = global::System;

    public partial class MyDHLAPIClient
    {
        /// <summary>
        /// Schedules a pickup, or performs a fake DHL Express pickup. This endpoint supports a real-time confirmation of a pickup using the DHL Location Finder service and, based on the parameter for this service, can return a list of available locations using the DHL Location Finder Service.  Occasionally although you have received a HTTP 200 response, the service generates in the response_failure codes (string_being_the_error_code) as “pickup_closed”, “invalid_pickup_timezone” and “pickup_cut_off_expired”. The product team is working on fixing these failures in the endpoints.  For additional information, check [official DHL documentation page](https://developer.dhl.com/api-reference/dhl-express-mydhl-api#functionalities-section/PICKUPS_0).
        /// </summary>
        /// <remarks>
        /// Schedules a pickup, or performs a fake DHL Express pickup. This endpoint supports a real-time confirmation of a pickup using the DHL Location Finder service and, based on the parameter for this service, can return a list of available locations using the DHL Location Finder Service.
        /// 
        ///  
        /// Occasionally although you have received a HTTP 200 response, the service generates in the response_failure codes (string_being_the_error_code) as “pickup_closed”, “invalid_pickup_timezone” and “pickup_cut_off_expired”. The product team is working on fixing these failures in the endpoints.
        ///  
        /// For additional information, check [official DHL documentation page](https://developer.dhl.com/api-reference/dhl-express-mydhl-api#functionalities-section/PICKUPS_0).
        /// </remarks>
        /// <returns>Successful Scheduling request</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<SupermodelIoLogisticsExpressPickupResponse> ExpApiPickupsAsync(string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, SupermodelIoLogisticsExpressPickupRequest body)
        {
            return ExpApiPickupsAsync(message_Reference, message_Reference_Date, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, body, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Schedules a pickup, or performs a fake DHL Express pickup. This endpoint supports a real-time confirmation of a pickup using the DHL Location Finder service and, based on the parameter for this service, can return a list of available locations using the DHL Location Finder Service.  Occasionally although you have received a HTTP 200 response, the service generates in the response_failure codes (string_being_the_error_code) as “pickup_closed”, “invalid_pickup_timezone” and “pickup_cut_off_expired”. The product team is working on fixing these failures in the endpoints.  For additional information, check [official DHL documentation page](https://developer.dhl.com/api-reference/dhl-express-mydhl-api#functionalities-section/PICKUPS_0).
        /// </summary>
        /// <remarks>
        /// Schedules a pickup, or performs a fake DHL Express pickup. This endpoint supports a real-time confirmation of a pickup using the DHL Location Finder service and, based on the parameter for this service, can return a list of available locations using the DHL Location Finder Service.
        /// 
        ///  
        /// Occasionally although you have received a HTTP 200 response, the service generates in the response_failure codes (string_being_the_error_code) as “pickup_closed”, “invalid_pickup_timezone” and “pickup_cut_off_expired”. The product team is working on fixing these failures in the endpoints.
        ///  
        /// For additional information, check [official DHL documentation page](https://developer.dhl.com/api-reference/dhl-express-mydhl-api#functionalities-section/PICKUPS_0).
        /// </remarks>
        /// <returns>Successful Scheduling request</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<SupermodelIoLogisticsExpressPickupResponse> ExpApiPickupsAsync(string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, SupermodelIoLogisticsExpressPickupRequest body, System.Threading.CancellationToken cancellationToken)
        {
            if (body == null)
                throw new System.ArgumentNullException(b.a("", 58166));

            var client_ = axo;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (message_Reference != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 63081), ConvertToString(message_Reference, System.Globalization.CultureInfo.InvariantCulture));

                    if (message_Reference_Date != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 60014), ConvertToString(message_Reference_Date, System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Name != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 59426), ConvertToString(plugin_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Version != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 58169), ConvertToString(plugin_Version, System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 61300), ConvertToString(shipping_System_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 57491), ConvertToString(shipping_System_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 62565), ConvertToString(webstore_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 60233), ConvertToString(webstore_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

                    var content_ = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, axp.Value));
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(b.a("", 60291));
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod(b.a("", 61045));
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse(b.a("", 60291)));
                    
                    var urlBuilder_ = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(axn)) urlBuilder_.Append(axn);
                    urlBuilder_.Append(b.a("", 62185));

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
                        foreach (var item_ in response_.Headers)
                            headers_[item_.Key] = item_.Value;

                        if (response_.Content != null && response_.Content.Headers != null)
                        {
                            foreach (var item_ in response_.Content.Headers)
                                headers_[item_.Key] = item_.Value;
                        }

                        ProcessResponse(client_, response_);

                        var status_ = (int)response_.StatusCode;
                        if (status_ == 201)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressPickupResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException(b.a("", 57688), status_, objectResponse_.Text, headers_, null);
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException(b.a("", 57688), status_, objectResponse_.Text, headers_, null);
                            }
                            throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(b.a("", 57750), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new ApiException(b.a("", 60443) + status_.ToString() + b.a("", 57804), status_, responseData_, headers_, null);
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

        /// <summary>
        /// Gets account Identifier(s) validation against your account by using DHL Express services.  Occasionally although you have received a HTTP 200 response, the service generates in the response_failure codes (string_being_the_error_code) as “pickup_closed”, “invalid_pickup_timezone” and “pickup_cut_off_expired”. The product team is working on fixing these failures in the endpoints.  For additional information, check [official DHL documentation page](https://developer.dhl.com/api-reference/dhl-express-mydhl-api#functionalities-section/PICKUPS_0).
        /// </summary>
        /// <remarks>
        /// Gets account Identifier(s) validation against your account by using DHL Express services.
        ///  
        /// Occasionally although you have received a HTTP 200 response, the service generates in the response_failure codes (string_being_the_error_code) as “pickup_closed”, “invalid_pickup_timezone” and “pickup_cut_off_expired”. The product team is working on fixing these failures in the endpoints.
        ///  
        /// For additional information, check [official DHL documentation page](https://developer.dhl.com/api-reference/dhl-express-mydhl-api#functionalities-section/PICKUPS_0).
        /// </remarks>
        /// <returns>Successful Validation</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<SupermodelIoLogisticsExpressIdentifierResponse> ExpApiIdentifiersAsync(string accountNumber, MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API.Type type, string size, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version)
        {
            return ExpApiIdentifiersAsync(accountNumber, type, size, message_Reference, message_Reference_Date, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, System.Threading.CancellationToken.None);
        }

        /// <summary>
        /// Gets account Identifier(s) validation against your account by using DHL Express services.  Occasionally although you have received a HTTP 200 response, the service generates in the response_failure codes (string_being_the_error_code) as “pickup_closed”, “invalid_pickup_timezone” and “pickup_cut_off_expired”. The product team is working on fixing these failures in the endpoints.  For additional information, check [official DHL documentation page](https://developer.dhl.com/api-reference/dhl-express-mydhl-api#functionalities-section/PICKUPS_0).
        /// </summary>
        /// <remarks>
        /// Gets account Identifier(s) validation against your account by using DHL Express services.
        ///  
        /// Occasionally although you have received a HTTP 200 response, the service generates in the response_failure codes (string_being_the_error_code) as “pickup_closed”, “invalid_pickup_timezone” and “pickup_cut_off_expired”. The product team is working on fixing these failures in the endpoints.
        ///  
        /// For additional information, check [official DHL documentation page](https://developer.dhl.com/api-reference/dhl-express-mydhl-api#functionalities-section/PICKUPS_0).
        /// </remarks>
        /// <returns>Successful Validation</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<SupermodelIoLogisticsExpressIdentifierResponse> ExpApiIdentifiersAsync(string accountNumber, MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API.Type type, string size, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, System.Threading.CancellationToken cancellationToken)
        {
            if (accountNumber == null)
                throw new System.ArgumentNullException(b.a("", 59241));

            if (size == null)
                throw new System.ArgumentNullException(b.a("", 63640));

            var client_ = axo;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (message_Reference != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 61069), ConvertToString(message_Reference, System.Globalization.CultureInfo.InvariantCulture));

                    if (message_Reference_Date != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 62219), ConvertToString(message_Reference_Date, System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Name != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 57412), ConvertToString(plugin_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Version != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 58944), ConvertToString(plugin_Version, System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 59176), ConvertToString(shipping_System_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 61308), ConvertToString(shipping_System_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 61653), ConvertToString(webstore_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(b.a("", 58652), ConvertToString(webstore_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod(b.a("", 62096));
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse(b.a("", 58122)));
                    
                    var urlBuilder_ = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(axn)) urlBuilder_.Append(axn);
                    urlBuilder_.Append(b.a("", 58408));
                    urlBuilder_.Append('?');
                    urlBuilder_.Append(System.Uri.EscapeDataString(b.a("", 59241))).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(accountNumber, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString(b.a("", 63568))).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(type, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString(b.a("", 63640))).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(size, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Length--;

                    var url_ = urlBuilder_.ToString();
                    request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                    PrepareRequest(client_, request_, url_);

                    var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                    var disposeResponse_ = true;
                    try
                    {
                        var headers_ = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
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
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressIdentifierResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException(b.a("", 58455), status_, objectResponse_.Text, headers_, null);
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 400)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException(b.a("", 58455), status_, objectResponse_.Text, headers_, null);
                            }
                            throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(b.a("", 59036), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new ApiException(b.a("", 58539) + status_.ToString() + b.a("", 58925), status_, responseData_, headers_, null);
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

        /// <summary>
        /// The Address Validation Operation returns details for the supplied data as close as possible to the supplied data. The search is case insensitive.  Occasionally although you have received a HTTP 200 response, the service generates in the response_failure codes (string_being_the_error_code) as “pickup_closed”, “invalid_pickup_timezone” and “pickup_cut_off_expired”. The product team is working on fixing these failures in the endpoints.  For additional information, check [official DHL documentation page](https://developer.dhl.com/api-reference/dhl-express-mydhl-api#functionalities-section/PICKUPS_0).
        /// </summary>
        /// <remarks>
        /// The Address Validation Operation returns details for the supplied data as close as possible to the supplied data. The search is case insensitive.
        ///  
        /// Occasionally although you have received a HTTP 200 response, the service generates in the response_failure codes (string_being_the_error_code) as “pickup_closed”, “invalid_pickup_timezone” and “pickup_cut_off_expired”. The product team is working on fixing these failures in the endpoints.
        ///  
        /// For additional information, check [official DHL documentation page](https://developer.dhl.com/api-reference/dhl-express-mydhl-api#functionalities-section/PICKUPS_0).
        /// </remarks>
        /// <returns>Successful Validation</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<SupermodelIoLogisticsExpressAddressValidateResponse> ExpApiAddressValidateAsync(Type2 type, string countryCode, string postalCode, string cityName, string countyName, bool? strictValidation, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version)
        {
            return ExpApiAddressValidateAsync(type, countryCode, postalCode, cityName, countyName, strictValidation, message_Reference, message_Reference_Date, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, System.Threading.CancellationToken.None);
        }
    }
}
