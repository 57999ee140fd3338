/*
 * Holds the result of one tracking lookup: carrier, tracking number, delivered flag, optional
 * dates, status summary and a full response string.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;

public class DeliveryInformation
{
    public string PostSystem { get; set; }
    public string TrackingNumber { get; set; }
    public bool Delivered { get; set; }
    public DateTime? CreateDate { get; set; }
    public DateTime? DeliveryDate { get; set; }
    public DateTime? GuaranteedDeliveryDate { get; set; }
    public string StatusSummary { get; set; }
    public string FullResponse { get; set; }
}
