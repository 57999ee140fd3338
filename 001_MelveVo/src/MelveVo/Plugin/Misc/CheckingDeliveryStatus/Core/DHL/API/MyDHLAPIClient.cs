namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public partial class MyDHLAPIClient
    {
        private string _baseUrl;
        private System.Net.Http.HttpClient _httpClient;
        private System.Lazy<Newtonsoft.Json.JsonSerializerSettings> _settings;
        private CheckingDeliveryStatusSettings Settings;

        public MyDHLAPIClient(System.Net.Http.HttpClient httpClient)
        {
            BaseUrl = global::b.a("KrPVu4UfOEkfqG7v2mA0mKVn3Ncr5fzujpbY", 62922);
            _httpClient = httpClient;
            _settings = new System.Lazy<Newtonsoft.Json.JsonSerializerSettings>(() => {
                var settings = new Newtonsoft.Json.JsonSerializerSettings();
                UpdateJsonSerializerSettings(settings);
                return settings;
            });
        }

        public string BaseUrl
        {
            get { return _baseUrl; }
            [System.Diagnostics.CodeAnalysis.MemberNotNull("_baseUrl")]
            set {
                _baseUrl = value;
                if (!string.IsNullOrEmpty(_baseUrl) && !_baseUrl.EndsWith(global::b.a("ytcgVyJr1Z1sK0l/", 57482)))
                {
                    _baseUrl += global::b.a("ytcgVyJr1Z1sK0l/", 57482);
                }
            }
        }

        protected Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings { get { return _settings.Value; } }

        private void UpdateJsonSerializerSettings(Newtonsoft.Json.JsonSerializerSettings settings)
        {
            settings.ContractResolver = new NullToEmptyStringResolver();
        }

        private void PrepareRequest(System.Net.Http.HttpClient client, System.Net.Http.HttpRequestMessage request, string url)
        {
            client.PrepareRequestAsync(request, Settings, url).Wait();
        }

        private void ProcessResponse(System.Net.Http.HttpClient client, System.Net.Http.HttpResponseMessage response)
        {
            client.ProcessResponseAsync(response, Settings).Wait();
        }

        /// <param name="requestorName">Requestor name</param>
        /// <param name="reason">Cancellation Reason</param>
        /// <param name="message_Reference">Unique token for each request/response.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task ExpApiPickupsCancelAsync(string requestorName, string reason, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, string dispatchConfirmationNumber)
        {
            return ExpApiPickupsCancelAsync(requestorName, reason, message_Reference, message_Reference_Date, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, dispatchConfirmationNumber, System.Threading.CancellationToken.None);
        }

        /// <param name="requestorName">Requestor name</param>
        /// <param name="reason">Cancellation Reason</param>
        /// <param name="message_Reference">Unique token for each request/response.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task ExpApiPickupsCancelAsync(string requestorName, string reason, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, string dispatchConfirmationNumber, System.Threading.CancellationToken cancellationToken)
        {
            if (dispatchConfirmationNumber == null)
                throw new System.ArgumentNullException(global::b.a("OVSJWGZQY0Z6Xk9aVVdqRE0=", 59181));

            if (requestorName == null)
                throw new System.ArgumentNullException(global::b.a("TkFLX0Q=", 59613));

            if (reason == null)
                throw new System.ArgumentNullException(global::b.a("XEdHUEREf0JTRlQ=", 60908));

            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (message_Reference != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("SE9GU0BhX0RJRg==", 59963), ConvertToString(message_Reference, System.Globalization.CultureInfo.InvariantCulture));

                    if (message_Reference_Date != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("UUpRVHppW19cWl9RdF0=", 63343), ConvertToString(message_Reference_Date, System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Name != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("Q0tJXn1zXUU=", 60351), ConvertToString(plugin_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Version != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("Q0tJXn1wUF1QRQ==", 59991), ConvertToString(plugin_Version, System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("blNSRUJTdVFdXVhMVVpSQEJVbFtL", 61706), ConvertToString(shipping_System_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("blNSRUJTdVFdXVhMVVpSQEJVaV5P", 59620), ConvertToString(shipping_System_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("eFdVR01laUNTR1ZC", 58811), ConvertToString(webstore_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("eFdVR01laURTVl5KU1E=", 63448), ConvertToString(webstore_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

                    request_.Method = new System.Net.Http.HttpMethod(global::b.a("X05Q", 59312));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(_baseUrl)) urlBuilder_.Append(_baseUrl);
                    urlBuilder_.Append(global::b.a("c0JfTkJrUFFZWF9MQlc=", 59413));
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(dispatchConfirmationNumber, System.Globalization.CultureInfo.InvariantCulture)));
                    urlBuilder_.Append('?');
                    urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("TkFLX0Q=", 59613))).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(requestorName, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("XEdHUEREf0JTRlQ=", 60908))).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(reason, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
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
                            return;
                        }
                        else
                        {
                            if (status_ == 400)
                            {
                                var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                                if (objectResponse_.Object == null)
                                {
                                    throw new ApiException(global::b.a("TEdfRn9ZSWJVRUtTXFg=", 60692), status_, objectResponse_.Text, headers_, null);
                                }
                                throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(global::b.a("VURDVF1EcV1BTVldXEcNCEJVf1hAEBFyfEMcXCBKCFlcUF4=", 58326), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                            }
                            else
                            if (status_ == 404)
                            {
                                var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                                if (objectResponse_.Object == null)
                                {
                                    throw new ApiException(global::b.a("TEdfRn9ZSWJVRUtTXFg=", 60692), status_, objectResponse_.Text, headers_, null);
                                }
                                throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(global::b.a("VURDVF1EcV1BTVldXEcNCEJVd1pAEBFyfEMcXCBKCFlcUF4=", 58254), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                            }
                            else
                            {
                                var responseText_ = (response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                                throw new ApiException(global::b.a("dkFLXxZOX1ZKWhNXWV1bXBZARFVQE1JeVhBTV1xYWFdQXltYEF1UFRA=", 59883) + status_ + global::b.a("ewN3VAZPW1taC31XUFJaWk9GbkZFWhFSe1A=", 62330), status_, responseText_, headers_, null);
                            }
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

        /// <param name="message_Reference">Unique token for each request/response.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual System.Threading.Tasks.Task<SupermodelIoLogisticsExpressUpdatePickupResponse> ExpApiPickupsUpdateAsync(string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, SupermodelIoLogisticsExpressUpdatePickupRequest body, string dispatchConfirmationNumber)
        {
            return ExpApiPickupsUpdateAsync(message_Reference, message_Reference_Date, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, body, dispatchConfirmationNumber, System.Threading.CancellationToken.None);
        }

        /// <param name="message_Reference">Unique token for each request/response.</param>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async System.Threading.Tasks.Task<SupermodelIoLogisticsExpressUpdatePickupResponse> ExpApiPickupsUpdateAsync(string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, SupermodelIoLogisticsExpressUpdatePickupRequest body, string dispatchConfirmationNumber, System.Threading.CancellationToken cancellationToken)
        {
            if (dispatchConfirmationNumber == null)
                throw new System.ArgumentNullException(global::b.a("flZVX0BrVVpaYkJVXUI=", 62714));

            if (body == null)
                throw new System.ArgumentNullException(global::b.a("ZFNQUkp0Xl9XVg==", 62759));

            var client_ = _httpClient;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (message_Reference != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("ekNVcEBhX0RJRg==", 57820), ConvertToString(message_Reference, System.Globalization.CultureInfo.InvariantCulture));

                    if (message_Reference_Date != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("cVJRREpyRUpwWV9LRl5ZRg==", 63171), ConvertToString(message_Reference_Date, System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Name != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("ZEhJXl1zXUU=", 61940), ConvertToString(plugin_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (plugin_Version != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("ZEhJXl1wUF1QRQ==", 62018), ConvertToString(plugin_Version, System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("X1VJZkdnbHdTS0N3WVREU24=", 58131), ConvertToString(shipping_System_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (shipping_System_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("X1VJZkdnbHdTS0N3WVREU250XEw=", 58688), ConvertToString(shipping_System_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("cVJRRUprZkFFQ1lWRnI=", 61965), ConvertToString(webstore_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

                    if (webstore_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(global::b.a("cVJRRUprZkFFQ1lWRnJVVEo=", 60871), ConvertToString(webstore_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

                    var content_ = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, _settings.Value));
                    content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(global::b.a("eUVQ3rhf2NLLi2jeqIvRwEt+", 61060));
                    request_.Content = content_;
                    request_.Method = new System.Net.Http.HttpMethod(global::b.a("U1daVA==", 60011));
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse(global::b.a("eUVQ3rhf2NLLi2jeqIvRwEt+", 61060)));

                    var urlBuilder_ = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(_baseUrl)) urlBuilder_.Append(_baseUrl);
                    urlBuilder_.Append(global::b.a("c0JfTkJrUFFZWF9MQlc=", 61872));
                    urlBuilder_.Append(System.Uri.EscapeDataString(ConvertToString(dispatchConfirmationNumber, System.Globalization.CultureInfo.InvariantCulture)));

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
                            var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressUpdatePickupResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException(global::b.a("bEVlQnlXX1dhQE5aXFU=", 57565), status_, objectResponse_.Text, headers_, null);
                            }
                            return objectResponse_.Object;
                        }
                        else
                        {
                            if (status_ == 400)
                            {
                                var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                                if (objectResponse_.Object == null)
                                {
                                    throw new ApiException(global::b.a("bEVlQnlXX1dhQE5aXFU=", 57565), status_, objectResponse_.Text, headers_, null);
                                }
                                throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(global::b.a("XUlCXl1pVF5ZeFVWQV5GQklAQENVeUZIXkNfRVxaXER5Vl5OWV5CGG1xal1aRFNRXlZEC2FeT0pOZnBCV0Z2QmVGTl5aCw==", 62070), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                            }
                            else
                            if (status_ == 404)
                            {
                                var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                                if (objectResponse_.Object == null)
                                {
                                    throw new ApiException(global::b.a("bEVlQnlXX1dhQE5aXFU=", 57565), status_, objectResponse_.Text, headers_, null);
                                }
                                throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(global::b.a("QERHQ1lEQ11HT3FSUFdUVVRVWlN6RH1RWUBZHU1DSk1NWEMIDw4CAAgMAQ==", 57377), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                            }
                            else
                            if (status_ == 422)
                            {
                                var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                                if (objectResponse_.Object == null)
                                {
                                    throw new ApiException(global::b.a("bEVlQnlXX1dhQE5aXFU=", 57565), status_, objectResponse_.Text, headers_, null);
                                }
                                throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(global::b.a("ZFNNT1lkWVdJVXpfWFhXfFBYe1dETNc4pdLL1dzPASEZJBgYGBJ2XVtNWXBjV1RLQV8Iw43Lx83Y1piRkqRrLggIGA==", 63306), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                            }
                            else
                            {
                                var responseText_ = (response_.Content == null) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                                throw new ApiException(global::b.a("dkFLXxlfWVlJWxZUXlBYXxlDH1MHE1JfVxBQV11aB1FQey9SUVkQUFZZWENeTkVaW18M3YvAzNPUm5GRp3NQVEd7cH8=", 61523) + status_ + global::b.a("XUdTUQBMWFpaAHxUV1dZWktFa0JRWhRXeEAfdmFnWVqAt86H2vjI3NCXkKXJ2dNbV1NfV0UOzKHM2dTYh57QneyA5Obc6YDI7Ojvl7PVkK3bsKuTvqrbpprfmu8LHx4FDA==", 61745), status_, responseText_, headers_, null);
                            }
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
    }
}
