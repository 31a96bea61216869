/*
 * Tests the client's credential and view-model code. They load the sample Abr keystore through
 * PelvetroCredential and check the static KeyStoreFileLocation it records. They check that
 * CredentialViewModel rejects a non-user credential and that AusKeyViewModel opens a private key
 * with the password it holds. They also check the assembly attributes the about box reads and the
 * content type an attachment gets from its file name. KeyStoreFileLocation is static and shared by
 * these tests, so a test that checks it loads the sample itself first.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Abr.AuskeyManager.KeyStore;
using Sbr.Core.Client.Windows.PelvetroData;
using Sbr.Core.Client.Windows.ViewModel;
using Xunit;

namespace Tests
{
    public class ClientTests
    {
        // The sample keystore of the Abr stand-in, copied to the output.
        static readonly string SampleKeyStore = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample", "keystore.xml");

        [Fact]
        public void GetAbrKeyStoreLoadsEveryCredentialOfTheSampleKeystore()
        {
            AbrKeyStore store = PelvetroCredential.GetAbrKeyStore(SampleKeyStore);

            Assert.NotNull(store);
            // The ABNs are sorted before they are compared, so the test does not depend on the
            // order in which the keystore lists its credentials.
            Assert.Equal(new[] { "25999583278", "95471173493" }, store.GetCredentials().Select(c => c.Abn).OrderBy(a => a));
            Assert.Equal(SampleKeyStore, PelvetroCredential.KeyStoreFileLocation);
        }

        [Fact]
        public void GetAbrKeyStoreFailsOnAMissingFileAndKeepsTheLastLocation()
        {
            string missing = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "no-such-keystore.xml");
            // Loading the sample first fixes the recorded location, whichever test ran before this
            // one.
            PelvetroCredential.GetAbrKeyStore(SampleKeyStore);

            // A failed load is expected to throw FileNotFoundException and to leave the location
            // of the last good load in place.
            Assert.Throws<FileNotFoundException>(() => PelvetroCredential.GetAbrKeyStore(missing));
            Assert.Equal(SampleKeyStore, PelvetroCredential.KeyStoreFileLocation);
        }

        [Fact]
        public void CredentialViewModelTakesOnlyUserCredentials()
        {
            // A credential of type "D" is expected to be refused by the view model's constructor.
            var device = new PelvetroCredential(null, null) { CredentialType = "D" };

            Assert.Throws<ArgumentException>(() => new CredentialViewModel(device));
        }

        [Fact]
        public void PasswordSetOnTheAusKeyViewModelOpensTheCredentialsKey()
        {
            var ausKey = new BasViewModels.AusKeyViewModel { KeyStore = PelvetroCredential.GetAbrKeyStore(SampleKeyStore) };
            ausKey.LoadKeystoreInformation();
            // Choosing through UserCredential also updates the list request page, which needs WPF, so the credential is set on its field.
            typeof(BasViewModels.AusKeyViewModel).GetField("_userCredential", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ausKey, ausKey.CredentialCollection[0]);

            // PrivateKey is read after each change of Password. With the wrong password any
            // exception passes. With the right one, the certificate must carry its private key.
            ausKey.Password = "wrong";
            Assert.ThrowsAny<Exception>(() => ausKey.PrivateKey);
            ausKey.Password = "Sample123";
            Assert.True(ausKey.PrivateKey.HasPrivateKey);
        }

        [Fact]
        public void AboutBoxFindsTheProgramsTitleProductAndVersion()
        {
            // AboutViewModel reads these from the program's assembly (the entry assembly when the program runs).
            Assembly program = typeof(BasViewModels.AboutViewModel).Assembly;

            Assert.Equal("GovConnectAS", program.GetCustomAttribute<AssemblyTitleAttribute>().Title);
            Assert.Equal("GovConnect", program.GetCustomAttribute<AssemblyProductAttribute>().Product);
            // Version.ToString gives all four parts here, so the expected text ends in 1.0.0.0.
            Assert.Equal("Version 1.0.0.0", "Version " + program.GetName().Version);
        }

        [Fact]
        public void AttachmentContentTypeComesFromTheLastExtensionOfTheFileName()
        {
            // The file name is expected to lose its folder part. The content type should come from
            // the text after the last dot only, so "bas.2026.pdf" counts as pdf. An extension with
            // no known type falls back to application/octet-stream.
            var pdf = new AttachmentViewModel(@"C:\docs\bas.2026.pdf", new byte[] { 1 });
            var unknown = new AttachmentViewModel("notes.abc", new byte[] { 1 });

            Assert.Equal("bas.2026.pdf", pdf.FileName);
            Assert.Equal("application/pdf", pdf.ContentType);
            Assert.Equal("application/octet-stream", unknown.ContentType);
        }
    }
}
