//the client's JSON settings take the UPS API's resolver (its root copy stays out of the build, README)
global using NullToEmptyStringResolver = MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API.NullToEmptyStringResolver;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    /// <summary>
    /// The pieces of the MyDHL API client that its generated parts call and do not hold: the constructor with the
    /// plugin settings, the tracking operation the checker calls and its implementation, and the generated helpers
    /// </summary>
    public partial class MyDHLAPIClient
    {
        //the names one rendering of the generated parts gives the base address and the HTTP client
        private string axn => _baseUrl;
        private System.Net.Http.HttpClient axo => _httpClient;

        public MyDHLAPIClient(System.Net.Http.HttpClient httpClient, CheckingDeliveryStatusSettings settings) : this(httpClient)
        {
            Settings = settings;
        }

        /// <summary>Tracks a shipment by its tracking number (a new message reference per request)</summary>
        public virtual Task<SupermodelIoLogisticsExpressTrackingResponse> TrackingAsync(string shipmentTrackingNumber, TrackingView? trackingView, LevelOfDetail? levelOfDetail, CancellationToken cancellationToken = default)
        {
            return ExpApiShipmentsTrackingAsync(shipmentTrackingNumber, trackingView, levelOfDetail, Guid.NewGuid().ToString(), DateTime.UtcNow.ToString("o"), "eng", null, null, null, null, null, null, cancellationToken);
        }

        /// <exception cref="ApiException">A server side error occurred.</exception>
        public virtual async Task<SupermodelIoLogisticsExpressTrackingResponse> ExpApiShipmentsTrackingAsync(string shipmentTrackingNumber, TrackingView? trackingView, LevelOfDetail? levelOfDetail, string message_Reference, string message_Reference_Date, string accept_Language, string plugin_Name, string plugin_Version, string shipping_System_Platform_Name, string shipping_System_Platform_Version, string webstore_Platform_Name, string webstore_Platform_Version, CancellationToken cancellationToken)
        {
            if (shipmentTrackingNumber == null)
                throw new ArgumentNullException("shipmentTrackingNumber");

            var client_ = axo;
            using var request_ = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, (string)null);
            foreach (var (name, value) in new[] { ("message-reference", message_Reference), ("message-reference-date", message_Reference_Date), ("accept-language", accept_Language),
                ("plugin-name", plugin_Name), ("plugin-version", plugin_Version), ("shipping-system-platform-name", shipping_System_Platform_Name), ("shipping-system-platform-version", shipping_System_Platform_Version),
                ("webstore-platform-name", webstore_Platform_Name), ("webstore-platform-version", webstore_Platform_Version) })
            {
                if (value != null)
                    request_.Headers.TryAddWithoutValidation(name, ConvertToString(value, System.Globalization.CultureInfo.InvariantCulture));
            }
            request_.Headers.Accept.Add(System.Net.Http.Headers.MediaTypeWithQualityHeaderValue.Parse("application/json"));

            var urlBuilder_ = new System.Text.StringBuilder();
            if (!string.IsNullOrEmpty(axn)) urlBuilder_.Append(axn);
            // Operation Path: "shipments/{shipmentTrackingNumber}/tracking"
            urlBuilder_.Append("shipments/").Append(Uri.EscapeDataString(ConvertToString(shipmentTrackingNumber, System.Globalization.CultureInfo.InvariantCulture))).Append("/tracking?");
            if (trackingView != null)
                urlBuilder_.Append("trackingView=").Append(Uri.EscapeDataString(ConvertToString(trackingView, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
            if (levelOfDetail != null)
                urlBuilder_.Append("levelOfDetail=").Append(Uri.EscapeDataString(ConvertToString(levelOfDetail, System.Globalization.CultureInfo.InvariantCulture))).Append('&');
            urlBuilder_.Length--;

            var url_ = urlBuilder_.ToString();
            request_.RequestUri = new Uri(url_, UriKind.RelativeOrAbsolute);
            PrepareRequest(client_, request_, url_);

            using var response_ = await client_.SendAsync(request_, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
            var headers_ = response_.Headers.Concat(response_.Content.Headers).ToDictionary(h => h.Key, h => h.Value);
            ProcessResponse(client_, response_);

            var status_ = (int)response_.StatusCode;
            if (status_ == 200)
            {
                var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressTrackingResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                return objectResponse_.Object ?? throw new ApiException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
            }

            if (status_ == 400 || status_ == 404 || status_ == 500)
            {
                var objectResponse_ = await ReadObjectResponseAsync<SupermodelIoLogisticsExpressErrorResponse>(response_, headers_, cancellationToken).ConfigureAwait(false);
                if (objectResponse_.Object == null)
                    throw new ApiException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                throw new ApiException<SupermodelIoLogisticsExpressErrorResponse>(status_ == 500 ? "Server Error" : status_ == 404 ? "Not Found" : "Bad request", status_, objectResponse_.Text, headers_, objectResponse_.Object, null);
            }

            var responseData_ = await response_.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            throw new ApiException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
        }

        protected struct ObjectResponseResult<T>
        {
            public ObjectResponseResult(T responseObject, string responseText)
            {
                Object = responseObject;
                Text = responseText;
            }

            public T Object { get; }

            public string Text { get; }
        }

        protected virtual async Task<ObjectResponseResult<T>> ReadObjectResponseAsync<T>(System.Net.Http.HttpResponseMessage response, IReadOnlyDictionary<string, IEnumerable<string>> headers, CancellationToken cancellationToken)
        {
            if (response?.Content == null)
                return new ObjectResponseResult<T>(default, string.Empty);

            var responseText = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                return new ObjectResponseResult<T>(JsonConvert.DeserializeObject<T>(responseText, JsonSerializerSettings), responseText);
            }
            catch (JsonException exception)
            {
                throw new ApiException("Could not deserialize the response body string as " + typeof(T).FullName + ".", (int)response.StatusCode, responseText, headers, exception);
            }
        }

        private string ConvertToString(object value, System.Globalization.CultureInfo cultureInfo)
        {
            switch (value)
            {
                case null:
                    return "";
                case Enum:
                    var name = Enum.GetName(value.GetType(), value);
                    var attribute = name == null ? null : value.GetType().GetField(name)?.GetCustomAttributes(typeof(EnumMemberAttribute), false).OfType<EnumMemberAttribute>().FirstOrDefault();
                    return attribute?.Value ?? name ?? Convert.ToString(value, cultureInfo);
                case bool boolean:
                    return boolean ? "true" : "false";
                case byte[] bytes:
                    return Convert.ToBase64String(bytes);
                default:
                    return Convert.ToString(value, cultureInfo);
            }
        }
    }

    public class ApiException : Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

        public ApiException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + response?.Substring(0, Math.Min(512, response.Length)), innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }
    }

    public class ApiException<TResult> : ApiException
    {
        public TResult Result { get; private set; }

        public ApiException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, TResult result, Exception innerException)
            : base(message, statusCode, response, headers, innerException)
        {
            Result = result;
        }
    }

    /// <summary>The level (amount) of event information that should be returned</summary>
    public enum LevelOfDetail
    {
        [EnumMember(Value = @"shipment")]
        Shipment = 0,

        [EnumMember(Value = @"piece")]
        Piece = 1,
    }

    public class SupermodelIoLogisticsExpressTrackingResponse
    {
        [JsonProperty("shipments")]
        public ICollection<TrackingShipment> Shipments { get; set; }
    }

    public class TrackingShipment
    {
        [JsonProperty("shipmentTrackingNumber")]
        public string ShipmentTrackingNumber { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>The events, the earliest first</summary>
        [JsonProperty("events")]
        public ICollection<Events> Events { get; set; }
    }

    public class Events
    {
        /// <summary>yyyy-MM-dd</summary>
        [JsonProperty("date")]
        public string Date { get; set; }

        /// <summary>HH:mm:ss</summary>
        [JsonProperty("time")]
        public string Time { get; set; }

        /// <summary>"OK" is the delivery</summary>
        [JsonProperty("typeCode")]
        public string TypeCode { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("serviceArea")]
        public ICollection<ServiceArea> ServiceArea { get; set; }
    }

    public class ServiceArea
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
    }

    public class SupermodelIoLogisticsExpressErrorResponse
    {
        [JsonProperty("instance")]
        public string Instance { get; set; }

        [JsonProperty("detail")]
        public string Detail { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("additionalDetails")]
        public ICollection<string> AdditionalDetails { get; set; }
    }

    //types of the client's other operations, which nothing calls, in their plainest form
    public class SupermodelIoLogisticsExpressProducts { }
    public class SupermodelIoLogisticsExpressUpdatePickupRequest { }
    public class SupermodelIoLogisticsExpressUpdatePickupResponse { }
    public enum UnitOfMeasurement { [EnumMember(Value = @"metric")] Metric = 0, [EnumMember(Value = @"imperial")] Imperial = 1 }
    public enum EstimatedDeliveryDateType { [EnumMember(Value = @"QDDF")] QDDF = 0, [EnumMember(Value = @"QDDC")] QDDC = 1 }
}
