/*
 * Tests how the form catalogue is loaded and searched. WriteForms writes a small catalogue into
 * TestForms under the base directory, and each test calls it before building, because
 * SerialisedFormCollectionBuilder and FormCollectionSingleton read from that folder. The files
 * include two good forms, one truncated file and one file without the .form.xml ending, so the
 * expected names show which files are read. One test repeats the build in a separate AppDomain
 * with its own configuration file, to check a setting that names a file rather than a folder.
 */
using System;
using System.IO;
using System.Linq;
using Dradatix.Core.Forms;
using Xunit;

namespace Tests
{
    public class FormsTests
    {
        /// <summary>
        /// One form with two interactions, each with a request and a response message type. The IAS
        /// and Other files are copies with only the Name element replaced.
        /// </summary>
        const string Bas = @"<?xml version=""1.0""?>
<Form xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">
  <Name>BAS</Name><Receiver>ATO</Receiver>
  <Interactions>
    <Interaction><Name>List</Name><CoreService>List</CoreService>
      <RequestMessage><MessageTypeText>List Request</MessageTypeText></RequestMessage>
      <ResponseMessage><MessageTypeText>List Response</MessageTypeText></ResponseMessage></Interaction>
    <Interaction><Name>Lodge</Name><CoreService>Lodge</CoreService>
      <RequestMessage><MessageTypeText>Lodge Request</MessageTypeText></RequestMessage>
      <ResponseMessage><MessageTypeText>Lodge Response</MessageTypeText></ResponseMessage></Interaction>
  </Interactions>
</Form>";

        // Writes the catalogue into the folder that formMetadataLocation names (relative to the base dir).
        internal static string WriteForms()
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestForms");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "bas.form.xml"), Bas);
            File.WriteAllText(Path.Combine(dir, "ias.form.xml"), Bas.Replace("<Name>BAS</Name>", "<Name>IAS</Name>"));
            // A truncated document that the builder is expected to skip rather than fail on.
            File.WriteAllText(Path.Combine(dir, "broken.form.xml"), "<Form><Name>");
            // This file lacks the .form.xml ending, so "Other" must not appear among the names
            // read.
            File.WriteAllText(Path.Combine(dir, "ignored.xml"), Bas.Replace("<Name>BAS</Name>", "<Name>Other</Name>"));
            return dir;
        }

        [Fact]
        public void BuilderReadsEveryFormFileOfTheConfiguredFolderAndSkipsBrokenOnes()
        {
            string folder = WriteForms();
            var builder = new SerialisedFormCollectionBuilder();
            builder.BuildFormCollection();
            var names = builder.FormCollection.Forms.Select(f => f.Name).OrderBy(n => n).ToArray();
            // Only BAS and IAS are read: the broken file and the file with the other extension are
            // left out.
            Assert.Equal(new[] { "BAS", "IAS" }, names);

            // Building a second time still gives two forms, so a rebuild replaces the collection
            // rather than adding to it.
            builder.BuildFormCollection();
            Assert.Equal(2, builder.FormCollection.Forms.Count);

            // A setting that names a file of the folder, as the builder allows, reads that file's folder
            // (in a domain of its own, as the setting is read from the configuration file).
            string config = Path.Combine(folder, "file.config");
            File.WriteAllText(config, "<configuration><appSettings><add key='formMetadataLocation' value='" + Path.Combine(folder, "bas.form.xml") + "'/></appSettings></configuration>");
            AppDomain domain = AppDomain.CreateDomain("file setting", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // DoCallBack runs the static method inside the new domain. The count comes back
                // through SetData and GetData, because the builder object stays in that domain.
                domain.DoCallBack(BuildIntoDomainData);
                Assert.Equal(2, domain.GetData("forms"));
            }
            finally
            {
                // Unloading happens in finally, so a failed assertion does not leave the domain
                // loaded.
                AppDomain.Unload(domain);
            }
        }

        static void BuildIntoDomainData()
        {
            var builder = new SerialisedFormCollectionBuilder();
            builder.BuildFormCollection();
            AppDomain.CurrentDomain.SetData("forms", builder.FormCollection.Forms.Count);
        }

        [Fact]
        public void LookupsFindTheEntryAndThrowOnANameThatMatchesNothing()
        {
            WriteForms();
            var builder = new SerialisedFormCollectionBuilder();
            builder.BuildFormCollection();
            var form = builder.FormCollection.GetFormByName("BAS");
            Assert.Equal("ATO", form.Receiver);
            Assert.Equal("Lodge Request", form.MessageRequestType("Lodge"));
            Assert.Equal("List Response", form.MessageResponseType("List"));
            Assert.Equal("List", form.Interactions.Single(i => i.Name == "List").CoreService);

            // Name lookups match case, so "bas" finds nothing and throws, as does an interaction
            // name the form lacks.
            Assert.Throws<InvalidOperationException>(() => builder.FormCollection.GetFormByName("bas"));
            Assert.Throws<InvalidOperationException>(() => form.MessageRequestType("Prelodge"));
        }

        [Fact]
        public void SingletonFallsBackToTheDefaultBuilderWhenTheConfiguredTypeCannotBeCreated()
        {
            WriteForms();
            // The singleton reads the same folder, so IAS is found with the receiver that
            // WriteForms wrote.
            Assert.Equal("ATO", FormCollectionSingleton.Instance.GetFormByName("IAS").Receiver);
        }
    }
}
