/*
 * Holds the shared state behind the activity statement screens: the business documents to send,
 * the validation and transport switches, the selected form and interaction, and the status text.
 * Documents come either from a file picker, which appends, or from the list or prefill request
 * models, whose generated file replaces the whole collection. BuildMessage turns the header fields
 * and the document collection into a standard business document message. AsynchSendRequest then
 * runs on a background worker: it picks the gateway client for the service, applies the request
 * flags and certificate, and sends the message. EndRequest runs on completion, marks the response
 * view model as done or failed, and writes list and prefill replies to fixed files in the instance
 * directory.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Input;
using System.Xml;
using Sbr.Core.Client.Windows.ViewModel;
using Dradatix.Core.Forms;
using Sbr.Core.List;
using List = Sbr.Core.List;
using Lodge = Sbr.Core.Lodge;
using PreFill = Sbr.Core.PreFill;
using PreLodge = Sbr.Core.PreLodge;
using Sbr.Core.Services;
using Sbr.Core.Services.Requester;
using Sbr.Core.Signing;
using Sbr.Core.Validation.Schema;
using Sbr.Windows.Client.Util;
using System.IO;
using File = System.IO.File;
using GuiBas;
using Helper;
using Helper.Commands;
using Microsoft.Win32;
using Xbrl;
using ABR.SecurityTokenManager;

namespace Models
{
    /// <summary>
    /// Raises property change notifications through ViewModelBase, so bound WPF controls follow
    /// StatusMessage, IsResponseReceived and the validation switches.
    /// </summary>
    public class BasClientModel : ViewModelBase
    {
        /// <summary>
        /// Each of these four properties returns the static Model of the named type every time it
        /// is read and keeps no reference of its own.
        /// </summary>
        public ListRequestModel LisRequest
        {
            get { return ListRequestModel.Model; }
        }

        public PrefillRequestModel PrefillRequest
        {
            get { return PrefillRequestModel.Model; }
        }

        public ListResponseViewModel ListResponse
        {
            get { return ListResponseViewModel.Model; }
        }

        public AusKeyModel AusKey
        {
            get { return AusKeyModel.Model; }
        }

        /// <summary>
        /// Read once, when the class is first used, and supplies InstanceDir, where list and
        /// prefill replies are written.
        /// </summary>
        private static BASInstance basInstance = BASInstance.Instance;

        /// <summary>
        /// EndRequest sets this after a successful reply. The setter raises a notification only
        /// when the value actually changes.
        /// </summary>
        private bool _isResponseReceived = false;

        public bool IsResponseReceived
        {
            get { return _isResponseReceived; }
            set
            {
                if (_isResponseReceived != value)
                {
                    _isResponseReceived = value;
                    OnPropertyChanged("IsResponseReceived");
                }
            }   
        }

        /// <summary>
        /// Guards the check and add in Model so that two threads cannot both add the resource key,
        /// since a second Add with the same key would throw.
        /// </summary>
        private static readonly object SyncRoot = new object();

        /// <summary>
        /// Keeps the one instance in the application's resource dictionary under a fixed key and
        /// creates it on the first read. Application.Current must exist before this is called.
        /// </summary>
        public static BasClientModel Model
        {
            get
            {
                lock (SyncRoot)
                {
                    if (Application.Current.Resources["Models.BasClientModel"] == null)
                    {
                        Application.Current.Resources.Add("Models.BasClientModel", new BasClientModel());
                    }
                }

                return (BasClientModel)Application.Current.Resources["Models.BasClientModel"];
            }
        }

        /// <summary>
        /// Replaces all business documents with the file built by the prefill request model. The
        /// file is parsed before Clear runs, so a parse or read failure shows a message box and
        /// leaves the current documents in place.
        /// </summary>
        private void AddPrefillInstanceDocument()
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                string prefillFilePath = PrefillRequestModel.Model.PrefillRequestDocument();
                xmlDocument.Load(prefillFilePath);
                BusinessDocuments.Clear();
                BusinessDocuments.Add(new BusinessDocumentViewModel(
                       prefillFilePath,
                       File.GetLastWriteTime(prefillFilePath),
                       xmlDocument.DocumentElement));
            }
            catch (XmlException e)
            {
                MessageBox.Show(e.Message, "Contoso SBR Client Errors: Xml Error in Business Document", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message, "Contoso SBR Client Errors: Error with Business Document", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
            }
        }

        /// <summary>
        /// Private, so instances come only from Model. In the designer it returns at once and
        /// leaves Forms, BusinessDocuments and Responses null.
        /// </summary>
        private BasClientModel()
        {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject())) return;

            // Forms
            this.Forms = new ReadOnlyCollection<FormViewModel>(
                        FormCollectionSingleton.Instance.Forms
                        .Select(form => new FormViewModel(form)).ToList());

            // Business Documents
            this.BusinessDocuments = new ObservableCollection<BusinessDocumentViewModel>();

            // Responses
            this.Responses = new ObservableCollection<ResponseViewModel>();
            // Seeds the list request model with a fixed Abn literal each time this constructor
            // runs, which through Model is once per application.
            ListRequestModel.Model.Abn = "18083973826";
        }

        /// <summary>
        /// Forms is built once from the form collection singleton and does not change after
        /// construction. The two observable collections notify bound lists of adds, removes and
        /// clears.
        /// </summary>
        public ReadOnlyCollection<FormViewModel> Forms { get; private set; }
        public ObservableCollection<BusinessDocumentViewModel> BusinessDocuments { get; private set; }
        public ObservableCollection<ResponseViewModel> Responses { get; private set; }

        /// <summary>
        /// The three selections below store a new value without raising a change notification.
        /// BuildHeader reads SelectedForm and SelectedInteraction, so both must be set before a
        /// message is built, or that method throws NullReferenceException.
        /// </summary>
        private FormViewModel _selectedForm;
        public FormViewModel SelectedForm
        {
            get { return _selectedForm; }
            set
            {
                if (_selectedForm == value) return;
                _selectedForm = value;
            }
        }

        /// <summary>
        /// Holds one of List, Lodge, PreFill or PreLodge, the cases that AsynchSendRequest switches
        /// on.
        /// </summary>
        private ServiceType _selectedService;
        public ServiceType SelectedService
        {
            get { return _selectedService; }
            set
            {
                if (_selectedService == value) return;
                _selectedService = value;
            }
        }

        private InteractionViewModel _selectedInteraction;
        public InteractionViewModel SelectedInteraction
        {
            get { return _selectedInteraction; }
            set
            {
                if (_selectedInteraction == value) return;
                _selectedInteraction = value;
            }
        }

        /// <summary>
        /// These switches start with schema validation and signing on and everything else off.
        /// Unlike IsResponseReceived, each one raises a notification on every set, even when the
        /// value is unchanged.
        /// </summary>
        private bool _schemaValidationRequest = true;
        public bool IsSchemaValidationRequest
        {
            get { return _schemaValidationRequest; }
            set
            {
                _schemaValidationRequest = value;
                OnPropertyChanged("IsSchemaValidationRequest");
            }
        }

        private bool _schematronValidationRequest = false;
        public bool IsSchematronValidationRequest
        {
            get { return _schematronValidationRequest; }
            set
            {
                _schematronValidationRequest = value;
                OnPropertyChanged("IsSchematronValidationRequest");
            }
        }

        private bool _xbrlValidationRequest = false;
        public bool IsXbrlValidationRequest
        {
            get { return _xbrlValidationRequest; }
            set
            {
                _xbrlValidationRequest = value;
                OnPropertyChanged("IsXbrlValidationRequest");
            }
        }
        
        /// <summary>
        /// The Security and Schema bits of RequestFlags decide in removeBehaviours whether signing
        /// and schema validation stay on the endpoint.
        /// </summary>
        private bool _securityRequest = true;

        public bool IsSecurityRequest
        {
            get { return _securityRequest; }
            set
            {
                _securityRequest = value;
                OnPropertyChanged("IsSecurityRequest");
            }
        }

        /// <summary>
        /// The Mtom bit of RequestFlags makes AsynchSendRequest pick the endpoint configuration
        /// ending in ".Mtom".
        /// </summary>
        private bool _mtomRequest = false;

        public bool IsMtomRequest
        {
            get { return _mtomRequest; }
            set
            {
                _mtomRequest = value;
                OnPropertyChanged("IsMtomRequest");
            }
        }

        private bool _validateMessageTypeResponse = false;
        public bool IsValidateMessageTypeResponse
        {
            get { return _validateMessageTypeResponse; }
            set
            {
                _validateMessageTypeResponse = value;
                OnPropertyChanged("IsValidateMessageTypeResponse");
            }
        }

        /// <summary>
        /// One line of feedback that EndRequest sets: for example a display name followed by its
        /// Completed status, or "Exception in" followed by the name.
        /// </summary>
        private string _statusMessage = "";
        public string StatusMessage
        {
            get { return _statusMessage; }
            set
            {
                _statusMessage = value;
                OnPropertyChanged("StatusMessage");
            }
        }

        /// <summary>
        /// Created on the first read and then reused, so every binding gets the same command
        /// object. The command parameter is ignored.
        /// </summary>
        private RelayCommand _addBusinessDocumentCommand;
        public ICommand AddBusinessDocumentCommand
        {
            get
            {
                if (_addBusinessDocumentCommand == null)
                    _addBusinessDocumentCommand = new RelayCommand(param => AddBusinessDocument());
                return _addBusinessDocumentCommand;
            }
        }

        /// <summary>
        /// Appends to the collection, unlike the list and prefill loaders, which clear it first.
        /// ShowDialog returns a nullable bool, so comparing with true treats both a cancel and a
        /// null result as doing nothing.
        /// </summary>
        public void AddBusinessDocument()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Xml Files (.xml)|*.xml";
            if (openFileDialog.ShowDialog() == true)
            {
                // A file that fails to parse or read is reported in a message box and not added,
                // and the collection keeps its previous contents.
                try
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.Load(openFileDialog.FileName);
                    BusinessDocuments.Add(new BusinessDocumentViewModel(
                        openFileDialog.FileName,
                        File.GetLastWriteTime(openFileDialog.FileName),
                        xmlDocument.DocumentElement));
                }
                catch (XmlException e)
                {
                    MessageBox.Show(e.Message, "Contoso SBR Client Errors: Xml Error in Business Document", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                }
                catch (IOException e)
                {
                    MessageBox.Show(e.Message, "Contoso SBR Client Errors: Error with Business Document", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                }

            }
        }

        /// <summary>
        /// Uses the same create-once-and-reuse pattern as the add command.
        /// </summary>
        private RelayCommand _removeBusinessDocumentCommand;
        public ICommand RemoveBusinessDocumentCommand
        {
            get
            {
                if (_removeBusinessDocumentCommand == null)
                    _removeBusinessDocumentCommand = new RelayCommand(param => RemoveBusinessDocument());
                return _removeBusinessDocumentCommand;
            }
        }

        /// <summary>
        /// Removes a document only when exactly one has IsSelected set. With none, or with more
        /// than one, nothing is removed.
        /// </summary>
        public void RemoveBusinessDocument()
        {
            var selected = BusinessDocuments.Where(businessDocument => businessDocument.IsSelected).ToList();
            if (selected.Count == 1)
                BusinessDocuments.Remove(selected[0]);
        }

        /// <summary>
        /// BackgroundWorker DoWork handler, run off the UI thread. It expects e.Argument to be a
        /// tuple of the service, the response view model whose Request is sent, the client
        /// certificate and the flags. Any failure, including one inside a client call, is rethrown
        /// wrapped in AsyncException so that EndRequest knows which response it belongs to. On
        /// success, e.Result holds the response model, the non-repudiation part and the reply
        /// message.
        /// </summary>
        private void AsynchSendRequest(object sender, DoWorkEventArgs e)
        {
            // Unpackage the arguments
            var arg = e.Argument as ObservableTuple<ServiceType, ResponseViewModel, System.Security.Cryptography.X509Certificates.X509Certificate2, RequestFlags>;
            ServiceType service = arg.First;
            ResponseViewModel responseModel = arg.Second;
            System.Security.Cryptography.X509Certificates.X509Certificate2 certificate = arg.Third;
            RequestFlags flags = arg.Fourth;

            var request = responseModel.Request;
            // Suffix for the endpoint configuration name. With the Mtom bit set, List uses
            // "List.02.Port.Mtom" instead of "List.02.Port".
            string endpointSuffix = "";
            try
            {
                if ((flags & RequestFlags.Mtom) != 0)
                {
                    endpointSuffix = ".Mtom";
                }

                StandardBusinessDocumentMessageType response = null;
                // Stays null for every service except Lodge, because only the lodge reply carries
                // it.
                NonRepudiationType nonRepudiation = null;

                switch (service)
                {
                    case ServiceType.List:
                    {
                        var sendList = new RequestList();
                        sendList.StandardBusinessDocumentMessage = request;

                        // Every branch follows the same order: build the proxy from configuration,
                        // strip behaviours, set the certificate, make the call, then Close. The
                        // behaviour and certificate changes must come before the call, because the
                        // first call opens the channel and fixes the endpoint.
                        var client = new List02Client("List.02.Port" + endpointSuffix);
                        try
                        {
                            // Remove Security from the binding if requested not to use it
                            removeBehaviours(client, flags);

                            // Change the certificate if required
                            client.ClientCredentials.ClientCertificate.Certificate = certificate;

                            // A synchronous call: the worker thread blocks here until the gateway
                            // replies or the binding times out.
                            var receiveList = client.List(sendList);
                            response = receiveList.StandardBusinessDocumentMessage;

                            // Done with proxy - close it
                            client.Close();
                        }
                        catch (Exception ex)
                        {
                            // Abort is used rather than Close because a faulted channel cannot be
                            // closed cleanly. The bare throw keeps the original stack trace for
                            // the wrapper.
                            Console.WriteLine(ex.Message); 
                            client.Abort();
                            throw;
                        }
                    }
                        break;

                    case ServiceType.Lodge:
                    {
                        var sendLodge = new Lodge.RequestLodgeReport();
                        sendLodge.StandardBusinessDocumentMessage = request;

                        var client = new Lodge.Lodge02Client("Lodge.02.Port" + endpointSuffix);
                        try
                        {
                            // Remove Security from the binding if requested not to use it
                            removeBehaviours(client, flags);

                            // Change the certificate if required
                            client.ClientCredentials.ClientCertificate.Certificate = certificate;

                            // Lodge is the only service whose reply also carries a non-repudiation
                            // part, which is kept alongside the message.
                            var receiveLodge = client.LodgeReport(sendLodge);
                            nonRepudiation = receiveLodge.NonRepudiation;
                            response = receiveLodge.StandardBusinessDocumentMessage;

                            // Done with proxy - close it
                            client.Close();
                        }
                        catch (Exception)
                        {
                            client.Abort();
                            throw;
                        }
                    }
                        break;

                    case ServiceType.PreFill:
                    {
                        var sendPrefill = new PreFill.RequestPreFillReport();
                        sendPrefill.StandardBusinessDocumentMessage = request;

                        var client = new PreFill.PreFill02Client("PreFill.02.Port" + endpointSuffix);
                        try
                        {
                            // Remove Security from the binding if requested not to use it
                            removeBehaviours(client, flags);

                            // Change the certificate if required
                            client.ClientCredentials.ClientCertificate.Certificate = certificate;

                            var receivePrefill = client.PreFillReport(sendPrefill);
                            response = receivePrefill.StandardBusinessDocumentMessage;

                            // Done with proxy - close it
                            client.Close();
                        }
                        catch (Exception)
                        {
                            client.Abort();
                            throw;
                        }
                    }
                        break;

                    case ServiceType.PreLodge:
                    {
                        var sendPrelodge = new PreLodge.RequestPreLodgeReport();
                        sendPrelodge.StandardBusinessDocumentMessage = request;

                        var client = new PreLodge.PreLodge02Client("PreLodge.02.Port" + endpointSuffix);
                        try
                        {
                            // Remove Security from the binding if requested not to use it
                            removeBehaviours(client, flags);

                            // Change the certificate if required
                            client.ClientCredentials.ClientCertificate.Certificate = certificate;

                            var receivePrelodge = client.PreLodgeReport(sendPrelodge);
                            response = receivePrelodge.StandardBusinessDocumentMessage;

                            // Done with proxy - close it
                            client.Close();
                        }
                        catch (Exception)
                        {
                            client.Abort();
                            throw;
                        }
                    }
                        break;
                }

                // Packed in the same order that EndRequest unpacks it: First, Second, Third.
                e.Result = new ObservableTuple<ResponseViewModel, NonRepudiationType, StandardBusinessDocumentMessageType>(responseModel, nonRepudiation, response);
            }
            catch (Exception ex)
            {
                // Wraps the original exception together with the response model. BackgroundWorker
                // hands this to EndRequest as e.Error.
                throw new AsyncException(responseModel, ex);
            }
        }

        /// <summary>
        /// RunWorkerCompleted handler, raised on the thread that started the worker. A wrapped
        /// failure marks the response as no longer outstanding, stores the inner exception, sets
        /// the status to "Exception" and selects the response; other errors change nothing here. On
        /// success the reply is stored and the status becomes "Completed (" plus
        /// MaximumSeverityCode plus ")".
        /// </summary>
        private void EndRequest(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
            }
            else
            {
                if (e.Error != null)
                {
                    Exception ex = e.Error;

                    var asyncException = e.Error as AsyncException;
                    if (asyncException != null)
                    {
                        // Unwraps to the real exception so that the response view model shows the
                        // gateway or transport error, not the wrapper.
                        ex = asyncException.Exception;
                        var responseModel = asyncException.Response;
                        responseModel.IsResponseOutstanding = false;
                        responseModel.Exception = ex;
                        responseModel.Status = "Exception";
                        StatusMessage = "Exception in " + responseModel.DisplayName;
                        responseModel.IsSelected = true;
                    }
                }
                else
                {
                    // e.Result is read only in this branch, because reading Result after a failed
                    // worker throws.
                    var results = e.Result as ObservableTuple<ResponseViewModel, NonRepudiationType, StandardBusinessDocumentMessageType>;
                    var responseModel = results.First;
                    var nonRepudiation = results.Second;
                    var response = results.Third;

                    responseModel.Response = response;
                    responseModel.IsResponseOutstanding = false;
                    responseModel.IsSelected = true;
                    responseModel.Status = "Completed (" + responseModel.MaximumSeverityCode + ")";
                    StatusMessage = responseModel.DisplayName + " " + responseModel.Status;

                    // Matched by substring on the reply's message type, so any type containing
                    // "list.response" is saved. A reply that matches neither text still sets
                    // IsResponseReceived.
                    if (response.StandardBusinessDocumentHeader.MessageTypeText.Contains("list.response"))
                    {
                        // Call Gui.Bas.List project for receiving the list response message

                        DisplayListResponse(responseModel);
                    }

                    if (response.StandardBusinessDocumentHeader.MessageTypeText.Contains("prefill.response"))
                    {
                        DisplayPrefillResponse(responseModel);
                    }

                    // Set only on success. Once true it stays true here, so later replies raise no
                    // further notification.
                    IsResponseReceived = true;
                }
            }
        }


        /// <summary>
        /// Writes the first business document of the reply to a fixed file name in the instance
        /// directory, the same path every time, and then points the list response view model at
        /// that path. If the reply has no documents, neither step happens and the view keeps its
        /// old path.
        /// </summary>
        private static void DisplayListResponse(ResponseViewModel responseModel)
        {
            string targetDir = basInstance.InstanceDir;
            string listResponseFilepath = Path.Combine(targetDir, "pelvetro.list.response.xml");
            if (responseModel.BusinessDocuments.Count > 0)
            {
                BusinessDocumentViewModel businessDocument = responseModel.BusinessDocuments[0];
                businessDocument.SaveBusinessDocumentToFile(listResponseFilepath);

                ListResponseViewModel.Model.Document = listResponseFilepath;
            }
        }

        /// <summary>
        /// Works like the list case but only writes the file to its fixed name in the instance
        /// directory and sets no view model.
        /// </summary>
        private static void DisplayPrefillResponse(ResponseViewModel responseModel)
        {
            string targetDir = basInstance.InstanceDir;
            string prefillFilePath = Path.Combine(targetDir, "pelvetro.prefill.response.xml");    //Prefills generated here
            if (responseModel.BusinessDocuments.Count > 0)
            {
                BusinessDocumentViewModel businessDocument = responseModel.BusinessDocuments[0];
                businessDocument.SaveBusinessDocumentToFile(prefillFilePath);
                
            }

        }

        /// <summary>
        /// A cleared bit removes the matching behaviour: without Security the signing behaviour
        /// goes, and without Schema the schema validation behaviour goes. A set bit leaves whatever
        /// the endpoint configuration added. RemoveAll removes every behaviour of that type,
        /// including duplicates.
        /// </summary>
        private void removeBehaviours<TChannel>(ClientBase<TChannel> client, RequestFlags flags)
            where TChannel : class
        {
            if ((flags & RequestFlags.Security) == 0)
            {
                client.Endpoint.Behaviors.RemoveAll<SbrSigningMessageBehaviour>();
            }

            if ((flags & RequestFlags.Schema) == 0)
            {
                client.Endpoint.Behaviors.RemoveAll<SchemaValidationBehavior>();
            }
        }

        /// <summary>
        /// Order matters here: the header is built first because BuildBusinessDocs writes the
        /// document list into message.StandardBusinessDocumentHeader, which must already exist.
        /// </summary>
        private StandardBusinessDocumentMessageType BuildMessage()
        {
            StandardBusinessDocumentMessageType message = new StandardBusinessDocumentMessageType();
            message.StandardBusinessDocumentHeader = BuildHeader();
            BuildBusinessDocs(message);
            return message;
        }

        /// <summary>
        /// The message type comes from the selected interaction's request message and the receiver
        /// designation from the selected form. The software fields come from the assembly
        /// information.
        /// </summary>
        private StandardBusinessDocumentHeaderType BuildHeader()
        {
            StandardBusinessDocumentHeaderType header = new StandardBusinessDocumentHeaderType();
            header.MessageTypeText = SelectedInteraction.Interaction.RequestMessage.MessageTypeText;
            header.Receiver = new PartyType();
            header.Receiver.IdentificationDetailsIdentifierNameText = IdentificationDetailsIdentifierNameTextType.AUSTRALIANTAXATIONOFFICE;
            header.Receiver.IdentificationDetailsIdentifierDesignationText = SelectedForm.Form.Receiver;
            header.SoftwareInformation = new SoftwareInformationType();
            header.SoftwareInformation.OrganisationNameDetailsOrganisationalNameText = AssemblyInformation.Company;
            header.SoftwareInformation.SoftwareInformationProductNameText = AssemblyInformation.Product;
            header.SoftwareInformation.SoftwareInformationProductVersionText = AssemblyInformation.Version;
            header.MessageTimestamps = new MessageTimestampType[1];
            header.MessageTimestamps[0] = new MessageTimestampType();
            header.MessageTimestamps[0].MessageTimestampGenerationSourceCode = MessageTimestampGenerationSourceCodeType.MESSAGESENDER;
            // Rebuilding the DateTime drops fractions of a second and gives an Unspecified kind,
            // which ToUniversalTime treats as local time. For example, at 10:15:30.750 local time
            // in UTC+10, the header gets 00:15:30 UTC.
            System.DateTime dt = DateTime.Now;
            var localDate = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
            header.MessageTimestamps[0].MessageTimestampGenerationDatetime = localDate.ToUniversalTime();

            return header;
        }

        /// <summary>
        /// Gives each document a sequence number starting at 1, used both in its header entry and
        /// in its body instance, which is how the two are paired. Attachment numbers run on across
        /// documents: document 1 with two attachments gets 1 and 2, and document 2 with one
        /// attachment gets 3. Arrays are set only when they are non-empty, so with no documents the
        /// header list and the body stay null.
        /// </summary>
        private void BuildBusinessDocs(StandardBusinessDocumentMessageType sbdm)
        {
            int documentSequence = 1;
            int attachmentSequence = 1;
            List<BusinessDocumentType> bdTypeList = new List<BusinessDocumentType>();
            List<BusinessDocumentInstanceType> bdInstanceList = new List<BusinessDocumentInstanceType>();
            List<AttachmentInstanceType> attachmentInstanceList = new List<AttachmentInstanceType>();

            foreach (BusinessDocumentViewModel bd in BusinessDocuments)
            {
                BusinessDocumentType bdType = new BusinessDocumentType();
                BusinessDocumentInstanceType bdiType = new BusinessDocumentInstanceType();

                // Build the Business Document Type
                bdType.BusinessDocumentSequenceNumber = documentSequence.ToString();
                bdType.BusinessDocumentValidationUniformResourceIdentifierText = bd.ValidationUri;
                bdType.BusinessDocumentCreationDatetime = bd.CreationDatetime;
                bdType.BusinessDocumentBusinessGeneratedIdentifierText = bd.BusinessGeneratedId;
                bdType.BusinessDocumentGovernmentGeneratedIdentifierText = bd.GovernmentGeneratedId;

                // Create the Business Document Instance
                bdiType.BusinessDocumentSequenceNumber = documentSequence.ToString();
                // The body instance carries the document text itself, while the header entry
                // carries only metadata.
                bdiType.BusinessDocumentInstanceText = bd.Instance;

                // Add Attachments to the BusinessDocumentType
                List<AttachmentType> attachmentTypeList = new List<AttachmentType>();
                foreach (AttachmentViewModel avm in bd.Attachments)
                {
                    // attachmentype for Business Document Type
                    AttachmentType attachmentType = new AttachmentType();
                    attachmentType.MessageAttachmentSequenceNumber = attachmentSequence.ToString();
                    attachmentType.MessageAttachmentDescriptionText = avm.Description;
                    attachmentType.MessageAttachmentFileNameText = avm.FileName;
                    attachmentTypeList.Add(attachmentType);

                    // attachmentinstancetype for Sbr Message Body
                    AttachmentInstanceType attachmentInstanceType = new AttachmentInstanceType();
                    attachmentInstanceType.MessageAttachmentSequenceNumber = attachmentSequence.ToString();
                    attachmentInstanceType.MessageAttachmentInstanceBinaryObject = new
                       MessageAttachmentInstanceBinaryObjectType();
                    attachmentInstanceType.MessageAttachmentInstanceBinaryObject.contentType = avm.ContentType;
                    attachmentInstanceType.MessageAttachmentInstanceBinaryObject.Value = avm.FileContents;
                    attachmentInstanceList.Add(attachmentInstanceType);

                    attachmentSequence++;
                }
                // A document without attachments leaves Attachments null rather than setting an
                // empty array.
                if (attachmentTypeList.Count > 0) bdType.Attachments = attachmentTypeList.ToArray();

                bdTypeList.Add(bdType);
                bdInstanceList.Add(bdiType);
                documentSequence++;
            }
            if (bdTypeList.Count > 0) sbdm.StandardBusinessDocumentHeader.BusinessDocuments = bdTypeList.ToArray();
            if (bdInstanceList.Count > 0)
            {
                sbdm.StandardBusinessDocumentBody = new StandardBusinessDocumentBodyType();
                sbdm.StandardBusinessDocumentBody.BusinessDocumentInstances = bdInstanceList.ToArray();
                // Attachment instances are written only inside this block. Every attachment
                // belongs to a document, so none can exist without a body.
                if (attachmentInstanceList.Count > 0)
                    sbdm.StandardBusinessDocumentBody.AttachmentInstances = attachmentInstanceList.ToArray();
            }

        }

        /// <summary>
        /// Public counterpart of the prefill loader. It replaces the documents with the single file
        /// produced by the list request model, and parses first so that a failure keeps the
        /// existing documents.
        /// </summary>
        public void AddListInstanceDocument()
        {
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                string listFilePath = ListRequestModel.Model.ListRequestDocument();
                xmlDocument.Load(listFilePath);
                BusinessDocuments.Clear();
                BusinessDocuments.Add(new BusinessDocumentViewModel(
                       listFilePath,
                       File.GetLastWriteTime(listFilePath),
                       xmlDocument.DocumentElement));

            }
            catch (XmlException e)
            {
                MessageBox.Show(e.Message, "Contoso SBR Client Errors: Xml Error in Business Document", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message, "Contoso SBR Client Errors: Error with Business Document", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
            }
        }

    }
}
