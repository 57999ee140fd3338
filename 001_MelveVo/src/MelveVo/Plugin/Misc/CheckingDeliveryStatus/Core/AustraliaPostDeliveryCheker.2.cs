/*
 * Queries the Australia Post tracking API for one tracking number and turns a DELIVERED result
 * into a DeliveryInformation record. CheckingDeliveryStatusAsync first checks the settings. It
 * then builds the query URI through the inherited BuildUri, sends the account number as an auth
 * header, and reads the JSON body, or a canned body for numbers starting with zam7. It reads only
 * the first tracking result and that result's first trackable item. Any other status, a null
 * response stream or any thrown exception yields null, and debug logging happens only while
 * showDebugInfo is set.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Nop.Services.Configuration;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

public class AustraliaPostDeliveryCheker : AbstractDeliveryCheker, IAustraliaPostDeliveryCheker
{
    #region Constants

    private const string API_URL = "https://digitalapi.auspost.com.au/shipping/v1/track";

    #endregion
        
    #region Ctor

    public AustraliaPostDeliveryCheker(IHttpClientFactory httpClientFactory,
        ILogger logger, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
    {
    }
    #endregion

    #region Methods


    /// <summary>
    /// Accepts any non-blank tracking number, so this checker claims every number that isn't null,
    /// empty or whitespace.
    /// </summary>
    public virtual bool IsMatch(string trackingNumber)
    {
        if (string.IsNullOrWhiteSpace(trackingNumber))
            return false;

        return true;
    }

    /// <summary>
    /// Builds a fixed JSON body in the API's shape, with status DELIVERED and two events dated
    /// eight and seven days before now, in the same pattern the parsing below expects; the article
    /// id is the tracking number with "A" appended.
    /// </summary>
    private String GetTestResponse(String trackingNumber)
    {
        var dataset = $@"{{
            ""tracking_results"": [
                {{
                    ""article_id"": ""{trackingNumber}A"",
                    ""status"": ""DELIVERED"",
                    ""trackable_items"": [
                        {{
                            ""product"": {{
                                ""product_id"": ""ATL"",
                                ""product_name"": ""Express""
                            }},
                            ""events"": [
                                {{
                                    ""description"": ""Delivery as been requested"",
                                    ""location"": ""E 2Y 0SN"",
                                    ""date"": ""{DateTime.Now.AddDays(-8).ToString("yyyy-MM-ddTHH:mm:ssZ")}""
                                }},
                                {{
                                    ""description"": ""Thank you delivered"",
                                    ""location"": ""E 2Y 0SN"",
                                    ""date"": ""{DateTime.Now.AddDays(-7).ToString("yyyy-MM-ddTHH:mm:ssZ")}""
                                }},

                            ]
                        }}
                    ]
                }}
            ]
        }}";
        return dataset;
    }

    public virtual async Task<DeliveryInformation?> CheckingDeliveryStatusAsync(string trackingNumber,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
    {
        // Settings are checked before the tracking number, so a null settings object throws even
        // when the number is blank.
        if (checkingDeliveryStatusSettings == null)
            throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

        if (string.IsNullOrWhiteSpace(trackingNumber))
            return null;

        // The global switch, the carrier switch and a non-blank account number must all hold;
        // otherwise no request is made and null is returned.
        if (!checkingDeliveryStatusSettings.Enabled)
            return null;


        if (!checkingDeliveryStatusSettings.AustraliaPost_Enabled)
            return null;

        if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.AustraliaPost_Accountnumber))
            return null;

        // The tracking number is passed to BuildUri as the tracking_ids parameter.
        var uri = BuildUri(API_URL, new NameValueCollection
        {
            {"tracking_ids", trackingNumber}
        });

        if (showDebugInfo)
            await LogMessageAsync(String.Format("AustraliaPostDeliveryChecker : {0} => {1}", trackingNumber, uri.ToString()));


        try
        {
            var req = (HttpWebRequest)WebRequest.Create(uri);
            req.ContentType = "application/json";
            //AUTH
            req.Headers.Add("AUTH-KEY", checkingDeliveryStatusSettings.AustraliaPost_Accountnumber);
            // Disables caching so each check fetches the current tracking state rather than a
            // stored response.
            var noCachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.NoCacheNoStore);
            req.CachePolicy = noCachePolicy;

            var content = "";
            // Numbers starting with zam7, in any letter case, skip the network call and parse
            // GetTestResponse instead, so the parsing path can run without the API.
            if (trackingNumber.StartsWith("zam7", StringComparison.InvariantCultureIgnoreCase))
            {
                content = GetTestResponse(trackingNumber);
            }
            else
            {
                // GetResponseAsync throws WebException for HTTP error statuses, which lands in the
                // catch below and ends in null.
                using (var resp = await req.GetResponseAsync())
                {
                    await using (var stream = resp.GetResponseStream())
                    {
                        if (stream == null)
                        {
                            if (showDebugInfo)
                                await LogMessageAsync(String.Format("AustraliaPostDeliveryChecker : {0} => Response Stream Is Null", trackingNumber));
                            return null;
                        }

                        using (var textReader = new StreamReader(stream))
                        {
                            content = await textReader.ReadToEndAsync();
                        }
                    }
                }
            }
            if (showDebugInfo)
                await LogMessageAsync(String.Format("AustraliaPostDeliveryChecker : {0}=>\r\n{1}", trackingNumber, content));

            // Only the first entry of tracking_results is used; an empty array or missing key
            // throws and is caught below.
            JToken json = JObject.Parse(content)["tracking_results"][0];

            // Status is trimmed and compared ignoring case; any value other than DELIVERED skips
            // to the final return null.
            if (!string.IsNullOrWhiteSpace(json["status"].Value<string>()) &&
                json["status"].Value<string>().Trim()
                .Equals("DELIVERED", StringComparison.InvariantCultureIgnoreCase))
            {
                DateTime? deliveryDate = null;
                // The first event in the list supplies DeliveryDate and the last supplies
                // CreateDate, so the order of events in the response decides which date is which.
                if (!string.IsNullOrWhiteSpace(json["trackable_items"][0]["events"][0]["date"].Value<string>()))
                {
                    var deliveryTime = json["trackable_items"][0]["events"][0]["date"].Value<string>();

                    // T and Z are literal characters in this format, and with DateTimeStyles.None
                    // the trailing Z is not read as UTC, so the parsed value has unspecified kind;
                    // a failed parse leaves deliveryDate null instead of throwing.
                    if (DateTime.TryParseExact(deliveryTime, new[] { "yyyy-MM-ddTHH:mm:ssZ", "yyyy-MM-ddTHH:mm:ssZ" }, null, System.Globalization.DateTimeStyles.None, out var deliveryTimeConvert))
                        deliveryDate = deliveryTimeConvert;
                }

                DateTime? creationTime = null;
                if (!string.IsNullOrWhiteSpace(json["trackable_items"][0]["events"].Last["date"].Value<string>()))
                {
                    var creationDateStr = json["trackable_items"][0]["events"].Last["date"].Value<string>();

                    if (DateTime.TryParseExact(creationDateStr, new[] { "yyyy-MM-ddTHH:mm:ssZ", "yyyy-MM-ddTHH:mm:ssZ" }, null, System.Globalization.DateTimeStyles.None, out var creationConvert))
                        creationTime = creationConvert;
                }



                // StatusSummary embeds deliveryDate with default formatting, which becomes empty
                // text when the date did not parse.
                DeliveryInformation result = new DeliveryInformation
                {
                    PostSystem = "AUSTRALIAPOST", 
                    TrackingNumber = trackingNumber,
                    Delivered = true,
                    CreateDate = creationTime,
                    DeliveryDate = deliveryDate,
                    GuaranteedDeliveryDate = null,
                    StatusSummary = $"Australia Post - This item was delivered at {deliveryDate}"
                };
                if (showDebugInfo)
                    await WriteDeliveryInformationAsync(result);
                return result;
            }
        }
        catch (Exception ex)
        {
            // Any failure in the request, the read or the parsing ends here and falls through to
            // null; the message is logged only in debug mode.
            if (showDebugInfo)
                await LogMessageAsync(String.Format("AustraliaPostDeliveryChecker : {0} => {1}", trackingNumber, ex.Message));
        }


        // Reached for a status other than DELIVERED or after a swallowed exception.
        return null;
    }

    #endregion
}
