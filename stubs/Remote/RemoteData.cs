// Stand-in for the outside servers: the records they answer from, loaded from the JSON data file named at start.
// Each top-level property is a section: "Accounts" (the credentials each service accepts), "Parcels" (carriers'
// parcels with their events, oldest first); a service adds a section of its own and reads it with Section<T>.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Remote;

/// <summary>A server stood in for: the host names it answers and its handlers</summary>
public interface IRemoteService
{
    string[] Hosts { get; }

    void Map(IEndpointRouteBuilder routes);
}

public sealed class RemoteData
{
    private static readonly JsonSerializerOptions Options = new() { PropertyNameCaseInsensitive = true };
    private readonly JsonObject _root;

    private RemoteData(JsonObject root)
    {
        _root = root;
        Accounts = Section<List<Account>>("Accounts") ?? new();
        Parcels = Section<List<Parcel>>("Parcels") ?? new();
    }

    public static RemoteData Load(string path) => new(JsonNode.Parse(File.ReadAllText(path))!.AsObject());

    public T Section<T>(string name) => _root[name] is { } node ? node.Deserialize<T>(Options) : default;

    public List<Account> Accounts { get; }

    public List<Parcel> Parcels { get; }

    /// <summary>The account of a service with this key (and this secret, when the service sends one)</summary>
    public Account Account(string service, string key, string secret = null) =>
        Accounts.FirstOrDefault(a => a.Service == service && !string.IsNullOrEmpty(key) && a.Key == key && (secret == null || a.Secret == secret));

    public Parcel Parcel(string carrier, string trackingNumber) =>
        Parcels.FirstOrDefault(p => p.Carrier == carrier && string.Equals(p.TrackingNumber, trackingNumber?.Replace(" ", "").Trim(), StringComparison.OrdinalIgnoreCase));
}

public class Account
{
    public string Service { get; set; }
    public string Key { get; set; }
    public string Secret { get; set; }
}

public class Parcel
{
    public string Carrier { get; set; }
    public string TrackingNumber { get; set; }
    public bool Delivered { get; set; }
    /// <summary>The carrier's service or network, where it has several (DHL: express, parcel-de ...)</summary>
    public string Service { get; set; }
    /// <summary>Who signed for it, when delivered</summary>
    public string Signatory { get; set; }
    public Place Destination { get; set; }
    /// <summary>Oldest first; the last event of a delivered parcel is its delivery</summary>
    public List<ParcelEvent> Events { get; set; } = new();

    public IEnumerable<ParcelEvent> Newest => Enumerable.Reverse(Events);

    public ParcelEvent Latest => Events.LastOrDefault();

    /// <summary>What an event is: the first is the pick-up, the last of a delivered parcel the delivery, the rest transit</summary>
    public EventKind Kind(ParcelEvent e) =>
        Delivered && e == Events[^1] ? EventKind.Delivered : e == Events[0] ? EventKind.PickedUp : EventKind.InTransit;
}

public enum EventKind
{
    PickedUp,
    InTransit,
    Delivered
}

public class Place
{
    public string City { get; set; }
    public string State { get; set; }
    public string Country { get; set; }
}

public class ParcelEvent : Place
{
    /// <summary>Local time at the place of the event</summary>
    public DateTime Time { get; set; }
    public string Description { get; set; }
}

/// <summary>OAuth access and refresh tokens issued by the stand-in services</summary>
public sealed class Tokens
{
    private readonly ConcurrentDictionary<string, (string Service, string Key, DateTime Expires)> _issued = new();

    public string Issue(string service, string key, TimeSpan lifetime)
    {
        var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
        _issued[token] = (service, key, DateTime.UtcNow + lifetime);
        return token;
    }

    /// <summary>The account key a live token of this service was issued to, or null</summary>
    public string KeyOf(string service, string token) =>
        token != null && _issued.TryGetValue(token, out var issued) && issued.Service == service && issued.Expires > DateTime.UtcNow ? issued.Key : null;

    /// <summary>The account key of the request's "Authorization: Bearer" token, or null</summary>
    public string BearerKey(string service, HttpRequest request)
    {
        var authorization = request.Headers.Authorization.ToString();
        return authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? KeyOf(service, authorization[7..].Trim()) : null;
    }

    /// <summary>The user and password of the request's "Authorization: Basic" header (nulls when there is none)</summary>
    public static (string User, string Password) Basic(HttpRequest request)
    {
        var authorization = request.Headers.Authorization.ToString();
        if (!authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            return (null, null);
        try
        {
            var pair = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(authorization[6..].Trim())).Split(':', 2);
            return (pair[0], pair.Length > 1 ? pair[1] : "");
        }
        catch (FormatException)
        {
            return (null, null);
        }
    }
}
