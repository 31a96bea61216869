/*
 * Stand-in for the hosted sign-in and device credential services (not the original). It serves
 * IAuthenticationService and IAuskeyDeviceCredentialService, nothing else, at the addresses the
 * config's client endpoints give them. The device credential is the device credential of an Abr
 * stand-in keystore with an empty password, sent as PelvetroCredential.GetDescryptedKey reads it: Base64
 * of the UTF-8 bytes of the DecryptePassword setting followed by its PKCS#12 (certificate and private key).
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Text;
using Abr.AuskeyManager.KeyStore;
using Sbr.Core.Client.Windows.AusKeyDeviceCredentialService;
using Sbr.Core.Client.Windows.AuthenticationService;

namespace HostedServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class Program : IAuthenticationService, IAuskeyDeviceCredentialService
    {
        private readonly byte[] deviceCredential;
        private bool loggedIn;

        /// <summary>Takes the device credential of the keystore, whose password is empty, so its PKCS#12 needs none.</summary>
        private Program(string keyStoreFile)
        {
            using (FileStream stream = File.OpenRead(keyStoreFile))
                deviceCredential = new AbrKeyStore(stream, new AbrProperties()).GetCredentials().OfType<AbrDeviceCredential>().First().Pkcs12;
        }

        /// <summary>Serves both contracts at the addresses of the config's client endpoints for them.</summary>
        public static ServiceHost Start(string keyStoreFile)
        {
            var host = new ServiceHost(new Program(keyStoreFile));
            var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            foreach (Type contract in new[] { typeof(IAuthenticationService), typeof(IAuskeyDeviceCredentialService) })
            {
                string name = ContractDescription.GetContract(contract).ConfigurationName;
                host.AddServiceEndpoint(contract, new BasicHttpBinding(), client.Endpoints.Cast<ChannelEndpointElement>().Single(e => e.Contract == name).Address);
            }
            host.Open();
            return host;
        }

        /// <summary>Argument: the keystore file (default: the sample sample\device.xml beside the program).</summary>
        public static void Main(string[] args)
        {
            using (Start(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample", "device.xml")))
            {
                Console.WriteLine("Sign-in and device credential services started; Enter stops them.");
                Console.ReadLine();
            }
        }

        public bool IsLoggedIn()
        {
            return loggedIn;
        }

        public bool LogIn(out string failureText, string userId, string password)
        {
            failureText = null;
            return loggedIn = true;
        }

        public void LogOut()
        {
            loggedIn = false;
        }

        public AuskeyDeviceCredentialResponse GetAuskeyDeviceCredential(AuskeyDeviceCredentialRequest request)
        {
            if (string.IsNullOrEmpty(request.CredentialDto?.SoftwareInfoProductName))
                return new AuskeyDeviceCredentialResponse { ValidationErrors = new[] { new ValidationError { Id = 1, ErrorMessage = "The request names no software product." } } };
            byte[] password = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["DecryptePassword"]);
            return new AuskeyDeviceCredentialResponse
            {
                CredentialDto = new AuskeyDeviceCredentialDto { CredentialType = request.CredentialDto.CredentialType, EncryptedKey = Convert.ToBase64String(password.Concat(deviceCredential).ToArray()) },
                ValidationErrors = new ValidationError[0]
            };
        }
    }
}
