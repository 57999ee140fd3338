/*
 * Captures client-side WCF traffic for inspection: before each request it builds a text dump of
 * the endpoint address, each header's content and the message body, and after each reply it stores
 * the reply text. Each call overwrites the previous values, so only the latest exchange is kept.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Text;

namespace MelveVo.Plugin.Misc.StampsConnector.Extensions;

public class MyMessageInspector : IClientMessageInspector
{
    public string LastRequestXML { get; private set; }

    public string LastRequestUri { get; private set; }

    public string LastResponseXML { get; private set; }

    public void AfterReceiveReply(ref Message reply, object correlationState)
    {
        LastResponseXML = reply.ToString();
    }

    public object BeforeSendRequest(ref Message request, IClientChannel channel)
    {
        var requestMessage = new StringBuilder();

        requestMessage.AppendLine("----------------------------");
        requestMessage.AppendLine($"URI: {channel.RemoteAddress}");
        requestMessage.AppendLine("Headers:");
        for (var i = 0; i < request.Headers.Count; i++)
        {
            _ = request.Headers[i];
            var headerXML = request.Headers.GetReaderAtHeader(i);
            requestMessage.AppendLine($"{headerXML.ReadElementContentAsString()}");
        }
        requestMessage.AppendLine("Message:");
        requestMessage.AppendLine($"{request}");

        LastRequestXML = requestMessage.ToString();
        // WCF hands this return value back as correlationState to AfterReceiveReply, which does
        // not use it.
        return request;
    }
}
