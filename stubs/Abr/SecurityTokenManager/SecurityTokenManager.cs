// Stand-in for the ABR security token service client (see README, "Stand-ins"): issues the token
// itself, here, instead of asking a token service.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace ABR.SecurityTokenManager
{
    public class SecurityTokenManager
    {
        private const string Saml = "urn:oasis:names:tc:SAML:2.0:assertion";

        /// <summary>Lifetime of an issued token; it never outlasts the certificate.</summary>
        private static readonly TimeSpan Lifetime = TimeSpan.FromMinutes(30);

        /// <summary>
        /// Issues a token for the service at appliesTo: an assertion naming the certificate's subject
        /// with appliesTo as its audience, a fresh 256-bit proof key and its expiry. stsUrl, when given,
        /// is named as the issuer.
        /// </summary>
        public SecurityToken GetSecurityIdentityToken(string appliesTo, string stsUrl, X509Certificate2 certificate)
        {
            if (certificate == null)
                throw new ArgumentNullException("certificate");
            DateTime now = DateTime.UtcNow;
            DateTime expires = now + Lifetime;
            if (expires > certificate.NotAfter.ToUniversalTime())
                expires = certificate.NotAfter.ToUniversalTime();
            var proof = new byte[32];
            using (var rng = new RNGCryptoServiceProvider())
                rng.GetBytes(proof);

            var doc = new XmlDocument();
            XmlElement assertion = Add(doc, "Assertion", null);
            assertion.SetAttribute("ID", "_" + Guid.NewGuid().ToString("N"));
            assertion.SetAttribute("IssueInstant", XmlConvert.ToString(now, XmlDateTimeSerializationMode.Utc));
            assertion.SetAttribute("Version", "2.0");
            Add(assertion, "Issuer", string.IsNullOrEmpty(stsUrl) ? "urn:stand-in:abr-sts" : stsUrl);
            XmlElement subject = Add(assertion, "Subject", null);
            Add(subject, "NameID", certificate.Subject).SetAttribute("Format", "urn:oasis:names:tc:SAML:1.1:nameid-format:X509SubjectName");
            XmlElement conditions = Add(assertion, "Conditions", null);
            conditions.SetAttribute("NotBefore", XmlConvert.ToString(now, XmlDateTimeSerializationMode.Utc));
            conditions.SetAttribute("NotOnOrAfter", XmlConvert.ToString(expires, XmlDateTimeSerializationMode.Utc));
            Add(Add(conditions, "AudienceRestriction", null), "Audience", appliesTo);

            return new SecurityToken
            {
                AssertionAsXML = doc.OuterXml,
                ProofTokenAsString = Convert.ToBase64String(proof),
                Expires = expires.ToLocalTime()
            };
        }

        private static XmlElement Add(XmlNode parent, string name, string text)
        {
            XmlDocument doc = parent as XmlDocument ?? parent.OwnerDocument;
            XmlElement e = doc.CreateElement("saml", name, Saml);
            if (text != null)
                e.InnerText = text;
            parent.AppendChild(e);
            return e;
        }
    }
}
