using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace MelveVo.Plugin.Misc.StampsConnector.Extensions;

/// <summary>
/// Endpoint behavior that keeps the last SOAP request and response of a client for the debug log
/// </summary>
public class InspectorBehavior : IEndpointBehavior
{
    private readonly MyMessageInspector _inspector = new();

    public string LastRequestXML => _inspector.LastRequestXML;

    public string LastResponseXML => _inspector.LastResponseXML;

    public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
    {
    }

    public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
    {
        clientRuntime.ClientMessageInspectors.Add(_inspector);
    }

    public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
    {
    }

    public void Validate(ServiceEndpoint endpoint)
    {
    }
}
