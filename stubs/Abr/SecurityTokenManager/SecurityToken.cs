// Stand-in for the ABR security token service client (see README, "Stand-ins"): an issued token.
using System;

namespace ABR.SecurityTokenManager
{
    public class SecurityToken
    {
        /// <summary>The assertion, a SAML 2.0 Assertion element.</summary>
        public string AssertionAsXML { get; internal set; }

        /// <summary>The proof key (base64) that goes with the assertion.</summary>
        public string ProofTokenAsString { get; internal set; }

        public DateTime Expires { get; internal set; }
    }
}
