/*
 * Stand-in for the SBR core client library (not the original): the signing, schema-validation and
 * software-ID header behaviours and the token details they are built from. Nothing is signed or
 * validated here: the gateway is in-process and no message leaves the machine, so each behaviour
 * does nothing.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Xml.Schema;

namespace Sbr.Core.Services
{
    public abstract class PassiveEndpointBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }
}

namespace Sbr.Core.Signing
{
    public class SbrSigningMessageBehaviour : Sbr.Core.Services.PassiveEndpointBehavior
    {
        public SbrSigningMessageBehaviour(string assertion, string proofToken, bool isMtom)
        {
        }
    }
}

namespace Sbr.Core.Validation.Schema
{
    public class SchemaValidationBehavior : Sbr.Core.Services.PassiveEndpointBehavior
    {
        public SchemaValidationBehavior(bool validateRequest, XmlSchemaSet schemas, XmlDictionaryReaderQuotas quotas)
        {
        }
    }

    /// <summary>The message schemas; none ship with the stand-in, so the set is empty.</summary>
    public class SchemaFactory
    {
        public static readonly SchemaFactory Instance = new SchemaFactory();

        private SchemaFactory()
        {
            Schemas = new XmlSchemaSet();
        }

        public XmlSchemaSet Schemas { get; private set; }
    }
}

namespace Sbr.Core.Security
{
    public class SecurityTokenDetails
    {
        public SecurityTokenDetails(string assertion, string proofToken, DateTime expires)
        {
            Assertion = assertion;
            ProofToken = proofToken;
        }

        public string Assertion { get; private set; }
        public string ProofToken { get; private set; }
    }

    public class SecurityHeaderBehavior : Sbr.Core.Services.PassiveEndpointBehavior
    {
        public SecurityHeaderBehavior(string softwareId)
        {
        }
    }
}
