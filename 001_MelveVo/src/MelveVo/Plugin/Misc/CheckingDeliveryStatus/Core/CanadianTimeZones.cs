using System;
using System.Collections.Generic;
using TimeZoneInfo = System.TimeZoneInfo;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

/// <summary>
/// Maps Canada Post event "Province" abbreviations to their timezone and converts the
/// carrier's local-time strings to UTC.
/// </summary>
public static class CanadianTimeZones
{
    public const string DefaultProvince = "ON";

    // Province/territory -> (primary timezone id, fallback timezone id)
    private static readonly Dictionary<string, (string Primary, string Fallback)> Zones = new(StringComparer.OrdinalIgnoreCase)
    {
        ["BC"] = ("Pacific Standard Time", "America/Vancouver"),
        ["AB"] = ("Mountain Standard Time", "America/Edmonton"),
        ["SK"] = ("Canada Central Standard Time", "America/Regina"),
        ["MB"] = ("Central Standard Time", "America/Winnipeg"),
        ["ON"] = ("Eastern Standard Time", "America/Toronto"),
        ["QC"] = ("Eastern Standard Time", "America/Toronto"),
        ["NB"] = ("Atlantic Standard Time", "America/Halifax"),
        ["NS"] = ("Atlantic Standard Time", "America/Halifax"),
        ["PE"] = ("Atlantic Standard Time", "America/Halifax"),
        ["NL"] = ("Newfoundland Standard Time", "America/St_Johns"),
        ["YT"] = ("Yukon Standard Time", "America/Whitehorse"),
        ["NT"] = ("Mountain Standard Time", "America/Yellowknife"),
        ["NU"] = ("Eastern Standard Time", "America/Iqaluit"),
    };

    public static bool IsProvince(string province) =>
        !string.IsNullOrWhiteSpace(province) && Zones.ContainsKey(province.Trim());

    private static TimeZoneInfo Resolve(string province)
    {
        if (string.IsNullOrWhiteSpace(province) || !Zones.TryGetValue(province.Trim(), out var zone))
            zone = Zones[DefaultProvince];

        if (TimeZoneInfo.TryFindSystemTimeZoneById(zone.Primary, out var primary)) return primary;
        if (TimeZoneInfo.TryFindSystemTimeZoneById(zone.Fallback, out var fallback)) return fallback;
        return null; // caller keeps local time
    }

    /// <summary>
    /// Converts a local timestamp in the given Canada Post province to UTC. Non-existent times
    /// (spring-forward gap) are nudged forward an hour before conversion.
    /// Returns the input unchanged if the timezone can't be resolved.
    /// </summary>
    public static DateTime? ToUtc(DateTime? localTime, string province)
    {
        if (localTime is null) return null;

        var tz = Resolve(province);
        if (tz is null) return localTime;

        var unspecified = DateTime.SpecifyKind(localTime.Value, DateTimeKind.Unspecified);

        // Spring-forward gap: the skipped local hour doesn't exist; fall forward one hour.
        if (tz.IsInvalidTime(unspecified))
            unspecified = unspecified.AddHours(1);

        return TimeZoneInfo.ConvertTimeToUtc(unspecified, tz);
    }
}
