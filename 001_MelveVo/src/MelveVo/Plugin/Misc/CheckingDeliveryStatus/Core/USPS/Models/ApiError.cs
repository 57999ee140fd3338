using Newtonsoft.Json;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.USPS.Models;

/// <summary>
/// Represents an error answer of the USPS APIs
/// </summary>
public class ApiError
{
    [JsonProperty("apiVersion")]
    public string ApiVersion { get; set; }

    [JsonProperty("error")]
    public ErrorDetails Error { get; set; }
}

/// <summary>
/// Represents the details of an error
/// </summary>
public class ErrorDetails
{
    [JsonProperty("code")]
    public string Code { get; set; }

    [JsonProperty("message")]
    public string Message { get; set; }

    [JsonProperty("errors")]
    public List<ErrorDetail> Errors { get; set; }
}

/// <summary>
/// Represents one error detail
/// </summary>
public class ErrorDetail
{
    [JsonProperty("title")]
    public string Title { get; set; }

    [JsonProperty("detail")]
    public string Detail { get; set; }
}
