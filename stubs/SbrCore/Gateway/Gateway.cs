/*
 * Stand-in for the government's SBR gateway (not the original): answers the four clients in
 * process. Work in progress: the answers are filled in by the next commit.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Sbr.Core.Services;

namespace Sbr.Core.Services.Responder
{
    public class Gateway
    {
        public static readonly Gateway Instance = new Gateway();

        /// <summary>The binding an endpoint name stands for: ".Mtom" names pick the MTOM encoding.</summary>
        public static Binding Binding(string endpointConfigurationName)
        {
            var binding = new BasicHttpBinding();
            if (endpointConfigurationName.EndsWith(".Mtom"))
                binding.MessageEncoding = WSMessageEncoding.Mtom;
            return binding;
        }

        /// <summary>An in-process address for the endpoint name; nothing listens on it.</summary>
        public static EndpointAddress Address(string endpointConfigurationName)
        {
            return new EndpointAddress("http://localhost/sbr/" + endpointConfigurationName);
        }

        public StandardBusinessDocumentMessageType List(StandardBusinessDocumentMessageType request)
        {
            throw new NotImplementedException();
        }

        public StandardBusinessDocumentMessageType PreFill(StandardBusinessDocumentMessageType request)
        {
            throw new NotImplementedException();
        }

        public StandardBusinessDocumentMessageType PreLodge(StandardBusinessDocumentMessageType request)
        {
            throw new NotImplementedException();
        }

        public StandardBusinessDocumentMessageType Lodge(StandardBusinessDocumentMessageType request, out NonRepudiationType receipt)
        {
            throw new NotImplementedException();
        }
    }
}
