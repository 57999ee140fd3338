namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    using System = global::System;
    
    /// <remarks>
    /// The input API is used to find DHL Express Service Points near a given location / point.
    /// The API endpoint will provide a list of DHL Express Service Points that are available within
    /// a given radius of the search location (parameter provided).
    /// Version: 3#-8ce7178b-ab80-47e1-9bc7-92831fc1f043
    /// <br />
    /// <i>api-reference: http://apidoc.cisnexus-staging.com/service-points-rest/</i>
    /// </remarks>
    public partial class MyDHLAPIClient
    {
		/// <summary>1) Service Points.<br/>Retrieves list of all DHL Express service
		/// points nearby/around a location/point.<br/>integration
		/// details: <i>http://apidoc.cisnexus-staging.com/service-points-rest/docs/integrationmain.htm</i></summary>
        /// <param name="address">Address for which results are needed. The
		/// full address string is passed as in address.This is intended to be one selection for all
		/// search options. If this keyword is used, no other parameter should be provided in the API
		/// call, with the exception of paramters: messageReference and messageReferenceDate (Required Parameter)</param>
        /// <param name="placeId">Unique place ID from google geo API. (Required Parameter)</param>
        /// <param name="providerId">Unique Provider ID of the service point.</param>
        /// <param name="latitude">Latitude of the point for searching nearest service
		/// points.</param>
        /// <param name="longitude">Longitude of the point for searching nearest
		/// service points.</param>
        /// <param name="servicePointID">Unique service point ID provided by
		/// DHL.</param>
        /// <param name="countryCode">ISO3166-1 alpha-2 country code</param>
        /// <param name="language">2 char language code for Origin. </param>
        /// <param name="languageScriptCode">4 char script code for Origin</param>
        /// <param name="languageCountryCode">2 char Country code for Origin.</param>
        /// <param name="servicePointResults">Default response would return 10 nearby service service point.There
		/// might be case where customer want to search for all service point available in a country,
		/// for this case customer must pass the servicePointResults as “0”. 
		/// 
		/// In case customer will pass the value as “0” and results exceeds 9999 then API will
		/// fail with the error as “Please provide additional parameters in request as
		/// results exceeding beyond 9999”<i>Possible values: {-1, 0, (0-50)}</i> (Required Parameter)</param>
        /// <param name="capability">Filter results on basis of service provided at service point. Only those
		/// service points will be returned which are offering these services. e.g.
		/// &apos;CFAR&apos;,
		///&apos;COD&apos;,
		///&apos;DPC&apos;,
		///&apos;FDR&apos;,
		///&apos;FDP&apos;,
		///&apos;FDD&apos;,
		///&apos;FDK&apos;,
		///&apos;FDF&apos;,
		///&apos;FDS&apos;,
		///&apos;CC&apos;,
		///&apos;HFPU&apos;,
		///&apos;FAXN&apos;,
		///&apos;FAXO&apos;,
		///&apos;SameDayAvailability&apos;,
		///&apos;DHL PAKKEPUNKT&apos;,
		///&apos;FDPX&apos;,
		///&apos;FDH&apos;,
		///&apos;MAIL DROP OFF&apos;,
		///&apos;LOCAL DROP OFF&apos;,
		///&apos;DHL PACKSTATION&apos;,
		///&apos;Sunday Availablity&apos;,
		///&apos;FDHD&apos;,
		///&apos;DHL PIN Service&apos;,
		///&apos;Hold for Pickup&apos;,
		///&apos;Co-Locked&apos;,
		///&apos;Automated Parcel Pickup&apos;,
		///&apos;Parcel Shop Availability&apos;.
		///
		///Please refer 0.0Appendix IV – Capability and Prohibition for valid SPCapabilityCode</param>
        /// <param name="openBefore">Filter results on the basis of service points based on last available
		/// pickup time. This will return only those results which are open before the provided
		/// time.</param>
        /// <param name="openAfter">Filter Results on the basis of service points based on first
		/// available drop time. This will return only those results which are open after the
		/// provided time</param>
        /// <param name="openDay">Filter results on the basis of days Service Point is open for
		/// pick up. E.g. If “MONDAY” is provided, only those service points will be returned which
		/// are open on Monday and provides pickup</param>
        /// <param name="weight">This is the weight of consignment. This is used to filter out
		/// the service point which accepts the weight as per to the restrictions at a service
		/// point.A single package weight in kilograms, pounds, or other
		/// decimal unit.</param>
        /// <param name="weightUom">Measurement unit for weight (kg or lb)</param>
        /// <param name="length">This is length of consignment. This is used to filter out the service point
		/// which accepts the weight as per to the restrictions at a service point. length of the
		/// parcel</param>
        /// <param name="width">This is width of consignment. This is used to filter out the service point
		/// which accepts the weight as per to the restrictions at a service point. Width of the
		/// parcel.</param>
        /// <param name="height">This is height of consignment. This is used to filter out the service point
		/// which accepts the weight as per to the restrictions at a service point. Height of the
		/// parcel.</param>
        /// <param name="dimensionsUom">Measurement unit of dimensions (cm or in)</param>
        /// <param name="resultUom">Measurement unit of results (metric or imperial)</param>
        /// <param name="serviceAreaCode">DHL service area code filter servicePoint by passing 3-digit
		/// service area code (e.g.SIN for Singapore and BGR for Bangalore domestic shipment)</param>
        /// <param name="servicePointTypes">Comma -separated list of report types to return, can
		/// include:<br />brand - DHL Express<br />contact - Service Point contact information<br />geo
		/// - Service Point geolocation<br /></param>
        /// <param name="maxDistance">Maximum distance between geocoded locations representing
		/// search criteria and Service Points subject to return</param>
        /// <param name="pieceCountLimit"> Consignment count of pieces on a single AWB- if not provided,
		/// default value 1 will be considered.</param>
        /// <param name="importCharges">Comma separated list of import charges- 
		///DDP – DHL Europe Import Service / GB – Great Britain Duty is Due / GD – Germany Duty is
		/// Due / DC - US socio economic program ( for US destinations only)/BP - India (for India
		/// destinations) / CH – France Duty is Due </param>
        /// <param name="key">Optional parameter for service point search with
		/// insufficient address data</param>
        /// <param name="combineParameters">Comma-separated list of parameters (without interrelated
		/// parameters) – used when more than one search option needs to be combined in a single
		/// search</param>
        /// <param name="edd">Estimated Delivery Date is delivery date promised to end customer at the
		/// destination city</param>
        /// <param name="excludeFullyBooked">If PickUP-Capacity is returned by the API, API by default will
		/// return fully booked service points as well. Customer shall pass this flag to exclude
		/// fully booked service points.</param>
        /// <param name="shipmentID">Maximum Length -37.(MAWB number of the consignment)</param>
        /// <param name="pieceID">Unique Waybill Number for each consignment.Maximum length of
		/// number 13 digits</param>
        /// <param name="shipmentOriginServiceAreaCode">Service Area Code of consignment origin</param>
        /// <param name="isResultsSpecificCapabRequired">Filter service points if specific capability is
		/// required under SPCapability or SPCapabilityCode</param>
        /// <param name="encrypt">this filter is used to encrypt the near by service points</param>
        /// <param name="b64">Parameter is used for sending latitude or longitude in Base64
		/// encoded format.</param>
        /// <param name="svpStatus">Ability of a Service Point to respond to a request
		/// A:Service Point is Available i.e Service Point responded to the request and the API
		/// extracted all information relevant to the request.
		///
		///N:Service Point is not Available i.e either the Service Point did not respond to the
		/// request or the response was not valid.Thus no information could be extracted from the
		/// int.Service Point</param>
        /// <param name="message_Reference">**<b>All applications calling APIs should provide following
		/// headers&gt;&gt;&gt;</b>** - Client(DHL) provided random Alphanumeric 32-character
		/// value. </param>
        /// <param name="message_Reference_Date">Timestamp for messageReference. This helps to identify
		/// and track individual requests from a single platform, instance &amp; client. e.g.:
		/// Timestamp format like: 2023-06-09 T 07:31:80 <b>** Above mentioned additional request
		/// headers will be used for high level API monitoring, it will help us to create support
		/// team to find the request and debug issues if required.</b>**</param>
        /// <param name="plugin_Name">Plugin Name if used else send CIS for consistency
		/// purposes</param>
        /// <param name="plugin_Version">Plugin version, for example: V2.5</param>
        /// <param name="shipping_System_Platform_Name">Shipping/IS Platform eg. Nop/Sabre/ MyDHLi/PCF
		/// etc.</param>
        /// <param name="shipping_System_Platform_Version">Shipping/IS Platform Library Version</param>
        /// <param name="webstore_Platform_Name">Online store/ webpage.</param>
        /// <param name="webstore_Platform_Version">Online store platform version.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        public virtual async System.Threading.Tasks.Task<ServicePointsRestResponseV3> ExpApiServicepointsAsync(string address, string placeId, string providerId, string latitude, string longitude, string servicePointID, string countryCode, string language, string languageScriptCode, string languageCountryCode, string servicePointResults, string capability, string openBefore, string openAfter, System.Collections.Generic.IEnumerable<Anonymous> openDay, string weight, System.Collections.Generic.IEnumerable<Anonymous2> weightUom, string length, string width, string height, System.Collections.Generic.IEnumerable<Anonymous3> dimensionsUom, System.Collections.Generic.IEnumerable<Anonymous4> resultUom, string serviceAreaCode, System.Collections.Generic.IEnumerable<Anonymous5> servicePointTypes, string maxDistance, string pieceCountLimit, System.Collections.Generic.IEnumerable<Anonymous6> importCharges, string key, string combineParameters, string edd, System.Collections.Generic.IEnumerable<Anonymous7> excludeFullyBooked, string shipmentID, string pieceID, string shipmentOriginServiceAreaCode, System.Collections.Generic.IEnumerable<Anonymous8> isResultsSpecificCapabRequired, System.Collections.Generic.IEnumerable<Anonymous9> encrypt, System.Collections.Generic.IEnumerable<Anonymous10> b64, System.Collections.Generic.IEnumerable<Anonymous11> svpStatus, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, System.Threading.CancellationToken cancellationToken)
        {
            var client_ = abc;
            var disposeClient_ = false;
            try
            {
                using (var request_ = new System.Net.Http.HttpRequestMessage())
                {
                    if (message_Reference != null)
                        request_.Headers.TryAddWithoutValidation(@"message-reference", ConvertToString(message_Reference, System.Globalization.CultureInfo.InvariantCulture));
                
                    if (message_Reference_Date != null)
                        request_.Headers.TryAddWithoutValidation(@"message-reference-date", ConvertToString(message_Reference_Date, System.Globalization.CultureInfo.InvariantCulture));
                
                    if (plugin_Name != null)
                        request_.Headers.TryAddWithoutValidation(@"plugin-name", ConvertToString(plugin_Name, System.Globalization.CultureInfo.InvariantCulture));
                
                    if (plugin_Version != null)
                        request_.Headers.TryAddWithoutValidation(@"plugin-version", ConvertToString(plugin_Version, System.Globalization.CultureInfo.InvariantCulture));
                
                    if (shipping_System_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(@"shipping-system-platform-name", ConvertToString(shipping_System_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));
                
                    if (shipping_System_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(@"shipping-system-platform-version", ConvertToString(shipping_System_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));
                
                    if (webstore_Platform_Name != null)
                        request_.Headers.TryAddWithoutValidation(@"webstore-platform-name", ConvertToString(webstore_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));
                
                    if (webstore_Platform_Version != null)
                        request_.Headers.TryAddWithoutValidation(@"webstore-platform-version", ConvertToString(webstore_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));
                    request_.Method = new System.Net.Http.HttpMethod("GET");
                    request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));
                    
                    var urlBuilder_ = new System.Text.StringBuilder();
                    if (!string.IsNullOrEmpty(abb)) urlBuilder_.Append(abb);
                    urlBuilder_.Append("/expapi/servicepoints");
                    urlBuilder_.Append('?');
                    if (address != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("address")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(address, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (placeId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("placeId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(placeId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (providerId != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("providerId")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(providerId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (latitude != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("latitude")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(latitude, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (longitude != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("longitude")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(longitude, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (servicePointID != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("servicePointID")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(servicePointID, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (countryCode != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("countryCode")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(countryCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (language != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("language")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(language, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (languageScriptCode != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("languageScriptCode")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(languageScriptCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (languageCountryCode != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("languageCountryCode")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(languageCountryCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (servicePointResults != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("servicePointResults")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(servicePointResults, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (capability != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("capability")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(capability, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (openBefore != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("openBefore")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(openBefore, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (openAfter != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("openAfter")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(openAfter, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (openDay != null)
                    {
                        foreach (var item_ in openDay) { urlBuilder_.Append(System.Uri.EscapeDataString("openDay")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
                    if (weight != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("weight")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(weight, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (weightUom != null)
                    {
                        foreach (var item_ in weightUom) { urlBuilder_.Append(System.Uri.EscapeDataString("weightUom")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
                    if (length != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("length")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(length, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (width != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("width")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(width, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (height != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("height")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(height, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (dimensionsUom != null)
                    {
                        foreach (var item_ in dimensionsUom) { urlBuilder_.Append(System.Uri.EscapeDataString("dimensionsUom")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
                    if (resultUom != null)
                    {
                        foreach (var item_ in resultUom) { urlBuilder_.Append(System.Uri.EscapeDataString("resultUom")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
                    if (serviceAreaCode != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("serviceAreaCode")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(serviceAreaCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (servicePointTypes != null)
                    {
                        foreach (var item_ in servicePointTypes) { urlBuilder_.Append(System.Uri.EscapeDataString("servicePointTypes")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
                    if (maxDistance != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("maxDistance")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(maxDistance, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (pieceCountLimit != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("pieceCountLimit")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(pieceCountLimit, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (importCharges != null)
                    {
                        foreach (var item_ in importCharges) { urlBuilder_.Append(System.Uri.EscapeDataString("importCharges")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
                    if (key != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("key")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(key, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (combineParameters != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("combineParameters")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(combineParameters, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (edd != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("edd")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(edd, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (excludeFullyBooked != null)
                    {
                        foreach (var item_ in excludeFullyBooked) { urlBuilder_.Append(System.Uri.EscapeDataString("excludeFullyBooked")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
                    if (shipmentID != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("shipmentID")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(shipmentID, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (pieceID != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("pieceID")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(pieceID, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (shipmentOriginServiceAreaCode != null)
                    {
                        urlBuilder_.Append(System.Uri.EscapeDataString("shipmentOriginServiceAreaCode")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(shipmentOriginServiceAreaCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
                    }
                    if (isResultsSpecificCapabRequired != null)
                    {
                        foreach (var item_ in isResultsSpecificCapabRequired) { urlBuilder_.Append(System.Uri.EscapeDataString("isResultsSpecificCapabRequired")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
                    if (encrypt != null)
                    {
                        foreach (var item_ in encrypt) { urlBuilder_.Append(System.Uri.EscapeDataString("encrypt")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
                    if (b64 != null)
                    {
                        foreach (var item_ in b64) { urlBuilder_.Append(System.Uri.EscapeDataString("b64")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
                    if (svpStatus != null)
                    {
                        foreach (var item_ in svpStatus) { urlBuilder_.Append(System.Uri.EscapeDataString("svpStatus")).Append('=').Append(System.Uri.EscapeDataString(ConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); }
                    }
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
                            var objectResponse_ = await ReadObjectResponseAsync<ServicePointsRestResponseV3>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            return objectResponse_.Object;
                        }
                        else
                        if (status_ == 500)
                        {
                            var objectResponse_ = await ReadObjectResponseAsync<ExceptionResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                            if (objectResponse_.Object == null)
                            {
                                throw new ApiException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                            }
                            throw new ApiException<ExceptionResponse>("Service points can not be fetched", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
                        }
                        else
                        {
                            var responseText_ = ( response_.Content == null ) ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                            throw new ApiException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseText_, headers_, null);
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
    
        public virtual System.Threading.Tasks.Task<SupermodelIoLogisticsExpressReferenceDataResponse> ExpApiReferenceDataAsync(DatasetName datasetName, string filterByValue, string filterByAttribute, ComparisonOperator? comparisonOperator, string queryString, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version)
        {
            return ExpApiReferenceDataAsync(datasetName, filterByValue, filterByAttribute, comparisonOperator, queryString, message_Reference, message_Reference_Date, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, System.Threading.CancellationToken.None);
        }    
    }
}
