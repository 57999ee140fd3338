/*
 * Builds and sends a query-string request that looks up service points, and adds a token-less
 * entry point for reference-data lookups, as part of a partial client class. The alias makes
 * `System` resolve to the root namespace even inside nested namespaces. The service-point path
 * runs from a token-less overload to the full overload. That overload turns optional metadata into
 * request headers and each supplied argument into a query pair, then sends through the client held
 * in `axo`. It then maps the status code to a typed result or an `ApiException`.
 */
using System = global::System;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
	#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended." when an extension method extends a dto with a base dto.
	#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword." when an extension method extends a dto with a base dto.
	#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'

	public partial class MyDHLAPIClient
	{
		/// <summary>
		/// Convenience overload that forwards every argument unchanged to the token-taking overload
		/// with CancellationToken.None, so the call cannot be cancelled by the caller. Scalars are
		/// strings and multi-valued options are sequences of the AnonymousN types. Passing null for
		/// any of them leaves that parameter out of the request.
		/// </summary>
		public virtual System.Threading.Tasks.Task<ServicePointsRestResponseV3> ExpApiServicepointsAsync(string address, string placeId, string providerId, string latitude, string longitude, string servicePointID, string countryCode, string language, string languageScriptCode, string languageCountryCode, string servicePointResults, string capability, string openBefore, string openAfter, System.Collections.Generic.IEnumerable<Anonymous> openDay, string weight, System.Collections.Generic.IEnumerable<Anonymous2> weightUom, string length, string width, string height, System.Collections.Generic.IEnumerable<Anonymous3> dimensionsUom, System.Collections.Generic.IEnumerable<Anonymous4> resultUom, string serviceAreaCode, System.Collections.Generic.IEnumerable<Anonymous5> servicePointTypes, string maxDistance, string pieceCountLimit, System.Collections.Generic.IEnumerable<Anonymous6> importCharges, string key, string combineParameters, string edd, System.Collections.Generic.IEnumerable<Anonymous7> excludeFullyBooked, string shipmentID, string pieceID, string shipmentOriginServiceAreaCode, System.Collections.Generic.IEnumerable<Anonymous8> isResultsSpecificCapabRequired, System.Collections.Generic.IEnumerable<Anonymous9> encrypt, System.Collections.Generic.IEnumerable<Anonymous10> b64, System.Collections.Generic.IEnumerable<Anonymous11> svpStatus, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version)
		{	
			// Argument order must match the target overload exactly. Nearly all parameters are
			// strings, so a swapped pair still compiles and sends values under the wrong query
			// names.
			return ExpApiServicepointsAsync(address, placeId, providerId, latitude, longitude, servicePointID, countryCode, language, languageScriptCode, languageCountryCode, servicePointResults, capability, openBefore, openAfter, openDay, weight, weightUom, length, width, height, dimensionsUom, resultUom, serviceAreaCode, servicePointTypes, maxDistance, pieceCountLimit, importCharges, key, combineParameters, edd, excludeFullyBooked, shipmentID, pieceID, shipmentOriginServiceAreaCode, isResultsSpecificCapabRequired, encrypt, b64, svpStatus, message_Reference, message_Reference_Date, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, System.Threading.CancellationToken.None);
		}
		
		/// <summary>
		/// Sends one request and returns the deserialized body only for status 200; every other
		/// outcome throws ApiException or ApiException&lt;ExceptionResponse&gt;. The steps run in a
		/// fixed order: headers, method and Accept, URL assembly, PrepareRequest, send, header
		/// collection, ProcessResponse, then status dispatch.
		/// </summary>
		public virtual async System.Threading.Tasks.Task<ServicePointsRestResponseV3> ExpApiServicepointsAsync(string address, string placeId, string providerId, string latitude, string longitude, string servicePointID, string countryCode, string language, string languageScriptCode, string languageCountryCode, string servicePointResults, string capability, string openBefore, string openAfter, System.Collections.Generic.IEnumerable<Anonymous> openDay, string weight, System.Collections.Generic.IEnumerable<Anonymous2> weightUom, string length, string width, string height, System.Collections.Generic.IEnumerable<Anonymous3> dimensionsUom, System.Collections.Generic.IEnumerable<Anonymous4> resultUom, string serviceAreaCode, System.Collections.Generic.IEnumerable<Anonymous5> servicePointTypes, string maxDistance, string pieceCountLimit, System.Collections.Generic.IEnumerable<Anonymous6> importCharges, string key, string combineParameters, string edd, System.Collections.Generic.IEnumerable<Anonymous7> excludeFullyBooked, string shipmentID, string pieceID, string shipmentOriginServiceAreaCode, System.Collections.Generic.IEnumerable<Anonymous8> isResultsSpecificCapabRequired, System.Collections.Generic.IEnumerable<Anonymous9> encrypt, System.Collections.Generic.IEnumerable<Anonymous10> b64, System.Collections.Generic.IEnumerable<Anonymous11> svpStatus, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, System.Threading.CancellationToken cancellationToken)
		{
			// The client comes from the shared field axo rather than being created per call, so
			// every call on this instance sends through the same object. disposeClient_ stays
			// false, so the outer finally leaves that client alive for later calls.
			var client_ = axo;
			var disposeClient_ = false;
			// The outer try makes the client-disposal check run even when building the URL,
			// sending or reading the response throws.
			try
			{
				// The request message is disposed when this block exits, whether a result is
				// returned or an ApiException is thrown; the response is disposed separately
				// below.
				using (var request_ = new System.Net.Http.HttpRequestMessage())
				{
					// Each metadata argument becomes a request header only when non-null; an empty
					// string still adds the header with an empty value. TryAddWithoutValidation
					// skips header-format checks and signals failure by returning false. That
					// result is ignored here, so a rejected value is dropped without error.
					if (message_Reference != null)
						request_.Headers.TryAddWithoutValidation(global::b.a("", 62548), ExpApiServicepointsConvertToString(message_Reference, System.Globalization.CultureInfo.InvariantCulture));

					// Each header name is the text b.a returns for its own numeric argument.
					// Changing which number goes with which parameter changes the header name that
					// carries that value.
					if (message_Reference_Date != null)
						request_.Headers.TryAddWithoutValidation(global::b.a("", 60051), ExpApiServicepointsConvertToString(message_Reference_Date, System.Globalization.CultureInfo.InvariantCulture));

					if (plugin_Name != null)
						request_.Headers.TryAddWithoutValidation(global::b.a("", 62814), ExpApiServicepointsConvertToString(plugin_Name, System.Globalization.CultureInfo.InvariantCulture));

					if (plugin_Version != null)
						request_.Headers.TryAddWithoutValidation(global::b.a("", 60326), ExpApiServicepointsConvertToString(plugin_Version, System.Globalization.CultureInfo.InvariantCulture));

					if (shipping_System_Platform_Name != null)
						request_.Headers.TryAddWithoutValidation(global::b.a("", 60769), ExpApiServicepointsConvertToString(shipping_System_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

					if (shipping_System_Platform_Version != null)
						request_.Headers.TryAddWithoutValidation(global::b.a("", 58346), ExpApiServicepointsConvertToString(shipping_System_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

					if (webstore_Platform_Name != null)
						request_.Headers.TryAddWithoutValidation(global::b.a("", 62945), ExpApiServicepointsConvertToString(webstore_Platform_Name, System.Globalization.CultureInfo.InvariantCulture));

					if (webstore_Platform_Version != null)
						request_.Headers.TryAddWithoutValidation(global::b.a("", 59154), ExpApiServicepointsConvertToString(webstore_Platform_Version, System.Globalization.CultureInfo.InvariantCulture));

					// The method is built from runtime text rather than a predefined HttpMethod
					// instance. HttpMethod's constructor throws if that text is null or empty,
					// before any network traffic.
					request_.Method = new System.Net.Http.HttpMethod(global::b.a("", 61864));
					// MediaTypeWithQualityHeaderValue.Parse throws FormatException if the text is
					// not a valid media type, so a bad value fails here rather than at send time.
					request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse(global::b.a("", 61275)));
					
					// The URL is assembled by hand from an optional base in axn, a fixed path, a
					// '?', and then one name=value& pair per supplied argument.
					var urlBuilder_ = new System.Text.StringBuilder();
					// A null or empty axn adds nothing, leaving a relative URL that begins with
					// the path text.
					if (!string.IsNullOrEmpty(axn)) urlBuilder_.Append(axn); 
					urlBuilder_.Append(global::b.a("", 60652));
					// The '?' is appended unconditionally; the trim after the last parameter
					// removes either it or the trailing '&'.
					urlBuilder_.Append('?');
					// Scalar pattern: a null argument is skipped entirely, while an empty string
					// still emits "name=" with no value. The loop body runs exactly once, so it
					// acts as a plain if-block.
					if (address != null)
						for (int i = 0; i < 1; i++)
						{
							// Both the name and the value pass through Uri.EscapeDataString, so
							// reserved characters are percent-encoded. For example, the value "A&B
							// 1" becomes "A%26B%201" and cannot split into extra pairs.
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 61660))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(address, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (placeId != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 62037))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(placeId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (providerId != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 62304))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(providerId, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (latitude != null)
						for (int i = 0; i < 1; i++)
						{
							// Latitude and longitude are strings passed through as given, so the
							// caller decides the decimal format that reaches the server.
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 59483))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(latitude, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (longitude != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 63152))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(longitude, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (servicePointID != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 60137))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(servicePointID, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (countryCode != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 57557))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(countryCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (language != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 58611))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(language, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (languageScriptCode != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 59832))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(languageScriptCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (languageCountryCode != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 61555))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(languageCountryCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (servicePointResults != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 63573))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(servicePointResults, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (capability != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 61649))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(capability, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (openBefore != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 63282))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(openBefore, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (openAfter != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 63205))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(openAfter, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					// Sequence pattern: each element adds its own pair under the same name, so two
					// elements give name=x&name=y. A null sequence and an empty sequence both add
					// nothing.
					if (openDay != null)
					{
						// The sequence is enumerated here, once. A lazily evaluated sequence runs
						// at this point, and any exception it throws escapes before the request is
						// sent.
						foreach (var item_ in openDay) 
						{ 
							// Each element, one of the AnonymousN types, is turned into text by
							// ExpApiServicepointsConvertToString with the invariant culture before
							// it is escaped.
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 57441))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); 
						}
					}
					if (weight != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 58682))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(weight, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (weightUom != null)
					{
						foreach (var item_ in weightUom) 
						{ 
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 61916))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); 
						}
					}
					// Weight and the three dimensions are independent strings. Nothing here checks
					// that a matching unit sequence accompanies them.
					if (length != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 58989))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(length, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (width != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 59112))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(width, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (height != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 62696))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(height, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (dimensionsUom != null)
					{
						foreach (var item_ in dimensionsUom) 
						{ 
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 62523))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); 
						}
					}
					if (resultUom != null)
					{
						foreach (var item_ in resultUom) 
						{ 
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 59618))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); 
						}
					}
					if (serviceAreaCode != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 60507))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(serviceAreaCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (servicePointTypes != null)
					{
						foreach (var item_ in servicePointTypes) 
						{ 
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 61500))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); 
						}
					}
					if (maxDistance != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 59242))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(maxDistance, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (pieceCountLimit != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 62336))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(pieceCountLimit, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (importCharges != null)
					{
						foreach (var item_ in importCharges) 
						{ 
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 63448))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); 
						}
					}
					// key is added like any other query pair, so it becomes part of url_ and of
					// the URI that PrepareRequest receives.
					if (key != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 58055))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(key, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (combineParameters != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 61062))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(combineParameters, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (edd != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 63053))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(edd, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (excludeFullyBooked != null)
					{
						foreach (var item_ in excludeFullyBooked) 
						{ 
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 63678))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); 
						}
					}
					if (shipmentID != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 62369))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(shipmentID, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (pieceID != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 57390))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(pieceID, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					if (shipmentOriginServiceAreaCode != null)
						for (int i = 0; i < 1; i++)
						{
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 58213))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(shipmentOriginServiceAreaCode, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
						}
					// Like encrypt, b64 and svpStatus below, this option is a sequence and follows
					// the repeated-pair pattern, so several elements send the same name several
					// times.
					if (isResultsSpecificCapabRequired != null)
					{
						foreach (var item_ in isResultsSpecificCapabRequired) 
						{ 
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 62991))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); 
						}
					}
					if (encrypt != null)
					{
						foreach (var item_ in encrypt) 
						{ 
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 61098))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); 
						}
					}
					if (b64 != null)
					{
						foreach (var item_ in b64) 
						{ 
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 57589))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); 
						}
					}
					if (svpStatus != null)
					{
						foreach (var item_ in svpStatus) 
						{ 
							urlBuilder_.Append(System.Uri.EscapeDataString(global::b.a("", 60195))).Append('=').Append(System.Uri.EscapeDataString(ExpApiServicepointsConvertToString(item_, System.Globalization.CultureInfo.InvariantCulture))).Append('&'); 
						}
					}
					// Removes the final character: the '&' after the last pair or, when nothing
					// was added, the lone '?'. Example: with one scalar set, "path?name=XX&"
					// becomes "path?name=XX"; with nothing set, "path?" becomes "path".
					urlBuilder_.Length--;

					var url_ = urlBuilder_.ToString();
					// RelativeOrAbsolute accepts both forms, so whether the URI is absolute
					// depends on whether axn held a full base. The Uri constructor throws
					// UriFormatException on text it cannot parse.
					request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

					// PrepareRequest runs after the method, headers and URI are final and before
					// sending. It receives the client, the request and the built URL text.
					PrepareRequest(client_, request_, url_);

					// ResponseHeadersRead makes SendAsync complete as soon as headers arrive,
					// leaving the body to be streamed. The response must therefore stay undisposed
					// until the body is read below. ConfigureAwait(false) avoids resuming on the
					// caller's synchronization context.
					var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
					// disposeResponse_ is never cleared in this method, so the finally below
					// always disposes the response after a result is read or an exception is
					// thrown.
					var disposeResponse_ = true;
					try
					{
						// Response headers are copied into a dictionary keyed by header name.
						// HttpHeaders enumerates each name once with all its values grouped, so
						// ToDictionary meets no duplicate keys.
						var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
						if (response_.Content != null && response_.Content.Headers != null)
						{
							// Content headers are merged in through the indexer, so a name present
							// in both sets keeps the content-header values.
							foreach (var item_ in response_.Content.Headers)
								headers_[item_.Key] = item_.Value;
						}

						// ProcessResponse runs before the status is examined, so it sees every
						// response, error statuses included.
						ProcessResponse(client_, response_);

						var status_ = (int)response_.StatusCode;
						// Only 200 counts as success; any other 2xx status, such as 201 or 204,
						// falls to the final else and throws.
						if (status_ == 200)
						{
							// ReadObjectResponseAsync receives the collected headers and the
							// token. Its result carries both the deserialized Object and the raw
							// Text used in error reports.
							var objectResponse_ = await ReadObjectResponseAsync<ServicePointsRestResponseV3>(response_, headers_, cancellationToken).ConfigureAwait(false);
							// A 200 whose body deserializes to null is not returned as null; it is
							// raised as an ApiException that carries the raw text.
							if (objectResponse_.Object == null)
							{
								throw new ApiException(global::b.a("", 62605), status_, objectResponse_.Text, headers_, null);
							}
							return objectResponse_.Object;
						}
						else
						if (status_ == 500)
						{
							// A 500 body is read as ExceptionResponse, so the server's error
							// details reach the caller inside a typed exception.
							var objectResponse_ = await ReadObjectResponseAsync<ExceptionResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
							if (objectResponse_.Object == null)
							{
								// If the 500 body cannot be turned into an ExceptionResponse, the
								// caller gets the same plain ApiException used for an empty 200
								// body.
								throw new ApiException(global::b.a("", 62605), status_, objectResponse_.Text, headers_, null);
							}
							// The typed exception carries the deserialized ExceptionResponse along
							// with status, raw text and headers. Callers catch
							// ApiException<ExceptionResponse> to reach those details for a 500.
							throw new ApiException<ExceptionResponse>(global::b.a("", 61212), status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
						}
						else
						{
							// For any other status the body is read as plain text when Content
							// exists; otherwise responseData_ stays null. This read does not take
							// cancellationToken.
							var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
							// The message is two b.a texts with the numeric status between them,
							// so a 404 puts "404" in the middle of the message.
							throw new ApiException(global::b.a("", 58674) + status_.ToString() + global::b.a("", 62442), status_, responseData_, headers_, null);
						}
					}
					finally
					{
						// Disposing here also releases the response stream, so nothing may read
						// from response_ after this method returns or throws.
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
		/// Convenience overload for the reference-data call that forwards all thirteen arguments
		/// with CancellationToken.None. comparisonOperator is nullable, so leaving it out is
		/// expressed as null.
		/// </summary>
		public virtual System.Threading.Tasks.Task<SupermodelIoLogisticsExpressReferenceDataResponse> ExpApiReferenceDataAsync(DatasetName datasetName, string filterByValue, string filterByAttribute, ComparisonOperator? comparisonOperator, string queryString, string message_Reference, string message_Reference_Date, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version)
		{	
			return ExpApiReferenceDataAsync(datasetName, filterByValue, filterByAttribute, comparisonOperator, queryString, message_Reference, message_Reference_Date, plugin_Name, plugin_Version, shipping_System_Platform_Name, shipping_System_Platform_Version, webstore_Platform_Name, webstore_Platform_Version, System.Threading.CancellationToken.None);
		}
	}
}

#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
