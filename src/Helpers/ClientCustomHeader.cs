/*
 * Attaches a shared custom header to every outgoing WCF call made through an endpoint that uses
 * this behavior. The behavior, which can also be declared in configuration as a behavior
 * extension, adds the message inspector to the client runtime. The inspector then reads the static
 * HeaderInformation before each request. Code must set HeaderInformation before calling the
 * server; while it is null, requests go out without the header.
 */
using Aliquo.Core.Access;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace ZalbeVio.Helpers
{
    /// <summary>
    /// Cabecera que se añade a cada llamada al servidor
    /// </summary>
    public static class ClientCustomHeaderContext
    {
        /// <summary>
        /// Process-wide value shared by every inspector and every thread, so changing it affects
        /// all later calls.
        /// </summary>
        public static CustomHeader HeaderInformation { get; set; }
    }

    public class ClientCustomHeaderMessageInspector : IClientMessageInspector
    {
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            if (ClientCustomHeaderContext.HeaderInformation != null)
                request.Headers.Add(MessageHeader.CreateHeader(CustomHeader.HeaderName, CustomHeader.HeaderNamespace, ClientCustomHeaderContext.HeaderInformation));
            // No correlation state is needed, so AfterReceiveReply receives null.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }
    }

    public class ClientCustomHeaderBehavior : BehaviorExtensionElement, IEndpointBehavior
    {
        public override Type BehaviorType
        {
            get { return typeof(ClientCustomHeaderBehavior); }
        }

        protected override object CreateBehavior()
        {
            return new ClientCustomHeaderBehavior();
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new ClientCustomHeaderMessageInspector());
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }

        public void Validate(ServiceEndpoint endpoint) { }
    }
}
