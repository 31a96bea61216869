/*
 * Stand-in for the SBR core client library (not the original): the four gateway clients and their
 * request and response messages. A client is made from an endpoint configuration name ("List.02.Port",
 * "List.02.Port.Mtom", ...) of the program's config; no network is used: each call is answered by the
 * in-process gateway in Sbr.Core.Services.Responder.
 */
using System.ServiceModel;
using Sbr.Core.Services;
using Sbr.Core.Services.Contracts;
using Sbr.Core.Services.Responder;

namespace Sbr.Core.List
{
    [MessageContract]
    public class RequestList
    {
        [MessageBodyMember]
        public StandardBusinessDocumentMessageType StandardBusinessDocumentMessage { get; set; }
    }

    [MessageContract]
    public class ResponseList
    {
        [MessageBodyMember]
        public StandardBusinessDocumentMessageType StandardBusinessDocumentMessage { get; set; }
    }

    public class List02Client : ClientBase<IList02>, IList02
    {
        /// <summary>
        /// Only the address comes from the named config endpoint; the binding comes from
        /// Gateway.Binding, whereas WCF's ClientBase(string) constructor would take both from that
        /// config entry.
        /// </summary>
        public List02Client(string endpointConfigurationName)
            : base(Gateway.Binding(endpointConfigurationName), Gateway.Address(endpointConfigurationName)) { }

        /// <summary>
        /// The call goes straight to Gateway.Instance and never through the ClientBase channel, so
        /// endpoint behaviours added to this client do not run, unlike a WCF client call.
        /// </summary>
        public ResponseList List(RequestList request)
        {
            return new ResponseList { StandardBusinessDocumentMessage = Gateway.Instance.List(request.StandardBusinessDocumentMessage) };
        }
    }
}

namespace Sbr.Core.PreFill
{
    [MessageContract]
    public class RequestPreFillReport
    {
        [MessageBodyMember]
        public StandardBusinessDocumentMessageType StandardBusinessDocumentMessage { get; set; }
    }

    [MessageContract]
    public class ResponsePreFillReport
    {
        [MessageBodyMember]
        public StandardBusinessDocumentMessageType StandardBusinessDocumentMessage { get; set; }
    }

    public class PreFill02Client : ClientBase<IPreFill02>, IPreFill02
    {
        public PreFill02Client(string endpointConfigurationName)
            : base(Gateway.Binding(endpointConfigurationName), Gateway.Address(endpointConfigurationName)) { }

        public ResponsePreFillReport PreFillReport(RequestPreFillReport request)
        {
            return new ResponsePreFillReport { StandardBusinessDocumentMessage = Gateway.Instance.PreFill(request.StandardBusinessDocumentMessage) };
        }
    }
}

namespace Sbr.Core.PreLodge
{
    [MessageContract]
    public class RequestPreLodgeReport
    {
        [MessageBodyMember]
        public StandardBusinessDocumentMessageType StandardBusinessDocumentMessage { get; set; }
    }

    [MessageContract]
    public class ResponsePreLodgeReport
    {
        [MessageBodyMember]
        public StandardBusinessDocumentMessageType StandardBusinessDocumentMessage { get; set; }
    }

    public class PreLodge02Client : ClientBase<IPreLodge02>, IPreLodge02
    {
        public PreLodge02Client(string endpointConfigurationName)
            : base(Gateway.Binding(endpointConfigurationName), Gateway.Address(endpointConfigurationName)) { }

        public ResponsePreLodgeReport PreLodgeReport(RequestPreLodgeReport request)
        {
            return new ResponsePreLodgeReport { StandardBusinessDocumentMessage = Gateway.Instance.PreLodge(request.StandardBusinessDocumentMessage) };
        }
    }
}

namespace Sbr.Core.Lodge
{
    [MessageContract]
    public class RequestLodgeReport
    {
        [MessageBodyMember]
        public StandardBusinessDocumentMessageType StandardBusinessDocumentMessage { get; set; }
    }

    [MessageContract]
    public class ResponseLodgeReport
    {
        [MessageHeader]
        public NonRepudiationType NonRepudiation { get; set; }

        [MessageBodyMember]
        public StandardBusinessDocumentMessageType StandardBusinessDocumentMessage { get; set; }
    }

    public class Lodge02Client : ClientBase<ILodge02>, ILodge02
    {
        public Lodge02Client(string endpointConfigurationName)
            : base(Gateway.Binding(endpointConfigurationName), Gateway.Address(endpointConfigurationName)) { }

        public ResponseLodgeReport LodgeReport(RequestLodgeReport request)
        {
            NonRepudiationType receipt;
            StandardBusinessDocumentMessageType reply = Gateway.Instance.Lodge(request.StandardBusinessDocumentMessage, out receipt);
            return new ResponseLodgeReport { NonRepudiation = receipt, StandardBusinessDocumentMessage = reply };
        }
    }
}
