/*
 * Drives the main client window: it holds the form catalogue, the loaded business documents, the
 * request options and a list of responses, and turns them into a standard business document
 * message sent to a list, lodge, pre-fill or pre-lodge service. A send starts on the UI thread in
 * BeginSendRequest, which reads the one selected form and interaction, builds the header and body
 * through BuildMessage, BuildHeader and BuildBusinessDocs, and adds a pending response at the top
 * of Responses. A BackgroundWorker then calls the matching WCF proxy in AsynchSendRequest, and
 * EndRequest records the outcome on that same response. Failures on the worker are wrapped in
 * AsyncException so the completion handler knows which response they belong to.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Printing;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Windows;
using System.Windows.Input;
using System.Xml;
using Helper.Commands;
using Microsoft.Win32;
using Dradatix.Core.Forms;
using Sbr.Core.Interactions;
using Sbr.Core.Lodge;
using Sbr.Core.List;
using Sbr.Core.PreFill;
using Sbr.Core.PreLodge;
using Sbr.Core.Services;
using Sbr.Core.Services.Requester;
using Sbr.Core.Signing;
using Sbr.Core.Validation.Schema;
using Sbr.Windows.Client;
using Sbr.Windows.Client.Util;

namespace Sbr.Core.Client.Windows.ViewModel
{
    /// <summary>
    /// Several sends may be in flight at once, because each uses its own BackgroundWorker and its
    /// own ResponseViewModel, while the selection fields below are overwritten by every send.
    /// </summary>
    public class ClientViewModel: ViewModelBase
    {
      public ClientViewModel()
      {


          // The design-mode flag is read from a throwaway DependencyObject; in the designer every
          // collection and the key store stay null.
          if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                // do not initialise the object in design mode
            }
            else
            {
              // Each form from the shared FormCollectionSingleton gets its own FormViewModel, and
              // the list is fixed for the view model's life; BeginSendRequest later picks the one
              // whose IsSelected is true.
              Forms = new ReadOnlyCollection<FormViewModel>(FormCollectionSingleton.Instance.Forms.Select(form => new FormViewModel(form)).ToList());

              BusinessDocuments = new ObservableCollection<BusinessDocumentViewModel>();

              // Responses are kept newest first, since BeginSendRequest inserts at index 0.
              Responses = new ObservableCollection<ResponseViewModel>();

              KeyStore = new KeyStoreViewModel();
            }
        }


        public ReadOnlyCollection<FormViewModel> Forms { get; private set; }

        public ObservableCollection<BusinessDocumentViewModel> BusinessDocuments { get; private set; }

        public ObservableCollection<ResponseViewModel> Responses { get; private set; }

        public KeyStoreViewModel KeyStore { get; private set; }

        /// <summary>
        /// The three selection fields are set only inside BeginSendRequest from the IsSelected
        /// flags and then read by BuildHeader; their setters skip equal values and raise no change
        /// notification.
        /// </summary>
        private ServiceType _selectedService;

        private InteractionViewModel _selectedInteraction;
        private FormViewModel _selectedForm;
        /// <summary>
        /// Schema validation and signing start switched on; the other options start off.
        /// </summary>
        private bool _schemaValidationRequest = true;
        private bool _schematronValidationRequest;
        private bool _xbrlValidationRequest;
        private bool _securityRequest = true;
        private bool _mtomRequest;
        private bool _validateMessageTypeResponse;
        private string _statusMessage = "Switch to the [Processing Status] tab to view status of submitted requests";
        /// <summary>
        /// Each command is created on the first read of its property and the same instance is
        /// returned afterwards.
        /// </summary>
        private RelayCommand _addBusinessDocumentCommand;
        private RelayCommand _removeBusinessDocumentCommand;
        private RelayCommand _sendRequestCommand;

        public FormViewModel SelectedForm
        {
            get
            {
                return _selectedForm;
            }
            set
            {
                if (_selectedForm == value) return;

                _selectedForm = value;
            }
        }

        public ServiceType SelectedService
        {
            get
            {
                return _selectedService;
            }
            set
            {
                if (_selectedService == value) return;

                _selectedService = value;
            }
        }

        public InteractionViewModel SelectedInteraction
        {
            get
            {
                return _selectedInteraction;
            }
            set
            {
                if (_selectedInteraction == value) return;

                _selectedInteraction = value;
            }
        }

        /// <summary>
        /// Each option setter raises PropertyChanged even when the value is unchanged;
        /// BeginSendRequest reads these flags once per send.
        /// </summary>
        public bool IsSchemaValidationRequest
        {
            get
            {
                return _schemaValidationRequest;
            }
            set
            {
                _schemaValidationRequest = value;
                OnPropertyChanged("IsSchemaValidationRequest");
            }
        }

        public bool IsSchematronValidationRequest
        {
            get
            {
                return _schematronValidationRequest;
            }
            set
            {
                _schematronValidationRequest = value;
                OnPropertyChanged("IsSchematronValidationRequest");
            }
        }

        public bool IsXbrlValidationRequest
        {
            get
            {
                return _xbrlValidationRequest;
            }
            set
            {
                _xbrlValidationRequest = value;
                OnPropertyChanged("IsXbrlValidationRequest");
            }
        }

        public bool IsSecurityRequest
        {
            get
            {
                return _securityRequest;
            }
            set
            {
                _securityRequest = value;
                OnPropertyChanged("IsSecurityRequest");
            }
        }

        public bool IsMtomRequest
        {
            get
            {
                return _mtomRequest;
            }
            set
            {
                _mtomRequest = value;
                OnPropertyChanged("IsMtomRequest");
            }
        }

        public bool IsValidateMessageTypeResponse
        {
            get
            {
                return _validateMessageTypeResponse;
            }
            set
            {
                _validateMessageTypeResponse = value;
                OnPropertyChanged("IsValidateMessageTypeResponse");
            }
        }

        public string StatusMessage
        {
            get
            {
                return _statusMessage;
            }
            set
            {
                _statusMessage = value;
                OnPropertyChanged("StatusMessage");
            }
        }

        public ICommand AddBusinessDocumentCommand
        {
            get { return _addBusinessDocumentCommand ?? (_addBusinessDocumentCommand = new RelayCommand(param => this.AddBusinessDocument())); }
        }

        /// <summary>
        /// Asks for one XML file, parses it fully and adds a BusinessDocumentViewModel built from
        /// the path, the file's last write time and the root element; a cancelled dialog adds
        /// nothing.
        /// </summary>
        public void AddBusinessDocument()
        {
            // configure open file dialog box
            var dialog = new OpenFileDialog();
            dialog.Filter = @"Xml Files (.xml)|*.xml"; // Filter files by extension

            // show open file dialog box
            bool? result = dialog.ShowDialog();

            // process open file dialog box results
            if (result == true)
            {
                try
                {
                    // The whole file is parsed here so malformed XML is rejected before it reaches
                    // the list; XmlException and IOException are shown in a message box, and other
                    // exceptions propagate to the caller.
                    var doc = new XmlDocument();
                    doc.Load(dialog.FileName);
                    // Duplicates are not checked, so loading the same file twice adds two entries
                    // and both are sent.
                    BusinessDocuments.Add(new BusinessDocumentViewModel(dialog.FileName, System.IO.File.GetLastWriteTime(dialog.FileName), doc.DocumentElement));
                }
                catch (System.Xml.XmlException ex)
                {
                    Views.MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: Xml Error in Business Document", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                }
                catch (System.IO.IOException ex)
                {
                    Views.MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: Error with Business Document", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
                }
            }
        }

        public ICommand RemoveBusinessDocumentCommand
        {
            get { return _removeBusinessDocumentCommand ?? (_removeBusinessDocumentCommand = new RelayCommand(param => this.RemoveBusinessDocument())); }
        }

        public void RemoveBusinessDocument()
        {
            // Removes a document only when exactly one has IsSelected set; with none, or with
            // more than one, nothing is removed.
            var selected = BusinessDocuments.Where(businessDocument => businessDocument.IsSelected).ToList();
            if (selected.Count == 1)
                BusinessDocuments.Remove(selected[0]);
        }

        #region Send Request Command

        public ICommand SendRequestCommand
        {
            get { return _sendRequestCommand ?? (_sendRequestCommand = new RelayCommand(param => this.BeginSendRequest())); }
        }

        /// <summary>
        /// Runs on the UI thread: everything up to RunWorkerAsync happens synchronously, so
        /// selection and message-building errors reach the catch below before any network work
        /// starts.
        /// </summary>
        public void BeginSendRequest()
        {
            try
            {
                // get the selected message and service
                SelectedForm = Forms.Single(form => form.IsSelected);
                // Single requires exactly one selected form and exactly one selected interaction
                // within it; zero or several throw InvalidOperationException, which is shown as a
                // message box and nothing is sent. The service type comes from the interaction,
                // not from the form.
                SelectedInteraction = SelectedForm.Interactions.Single(intn => intn.IsSelected);
                SelectedService = SelectedInteraction.CoreService;

                // build the message
                StandardBusinessDocumentMessageType sbdm = BuildMessage();

                // create the request flags
                RequestFlags flags = RequestFlags.None;
                // Each option sets one bit; for example schema on, security on and the rest off
                // gives Schema | Security.
                flags |= IsSchemaValidationRequest ? RequestFlags.Schema : RequestFlags.None;
                flags |= IsSchematronValidationRequest ? RequestFlags.Schematron : RequestFlags.None;
                flags |= IsMtomRequest ? RequestFlags.Mtom : RequestFlags.None;
                flags |= IsSecurityRequest ? RequestFlags.Security : RequestFlags.None;

                // send the message to specified service
                BackgroundWorker worker = new BackgroundWorker();
                // DoWork runs on a pool thread, while RunWorkerCompleted is raised back on the
                // thread that started the worker, so EndRequest can update bound objects directly.
                worker.DoWork += AsynchSendRequest;
                worker.RunWorkerCompleted += EndRequest;

                X509Certificate2 clientCert = null;

                // The pending response wraps the built request and is shown at the top of
                // Responses before the worker starts, so the submission appears at once;
                // EndRequest later updates this same instance.
                ResponseViewModel response = new ResponseViewModel(sbdm);
                StatusMessage = response.DisplayName + " submitted";
                Responses.Insert(0, response);

                // All worker inputs travel in one tuple because RunWorkerAsync takes a single
                // argument; its order must match the unpacking at the start of AsynchSendRequest.
                ObservableTuple<ServiceType, ResponseViewModel, X509Certificate2, RequestFlags> args =
                  new ObservableTuple<ServiceType, ResponseViewModel, X509Certificate2, RequestFlags>(SelectedService, response, clientCert, flags);
                worker.RunWorkerAsync(args);
            }
            catch (Exception ex)
            {
                // Selection or message-building failures end here, before any response has been
                // added to the list.
                Views.MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: An error occured during processing", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK);
            }
        }

        /// <summary>
        /// Runs on the worker thread and must not touch the UI collections; it sends the request
        /// held by the pending response and hands the reply back through e.Result.
        /// </summary>
        private void AsynchSendRequest(Object sender, DoWorkEventArgs e)
        {
            ObservableTuple<ServiceType, ResponseViewModel, X509Certificate2, RequestFlags> args =
            e.Argument as ObservableTuple<ServiceType, ResponseViewModel, X509Certificate2, RequestFlags>;

            ServiceType selectedService = args.First;
            ResponseViewModel response = args.Second;
            X509Certificate2 clientCert = args.Third;
            RequestFlags flags = args.Fourth;

            StandardBusinessDocumentMessageType sbdmRequest = response.Request;

            String endpointSuffix = "";

            try
            {
              // The suffix picks the WCF client configuration by name: with the Mtom bit the list
              // call uses "List.02.Port.Mtom", otherwise "List.02.Port"; the named endpoint must
              // exist in configuration or the proxy constructor throws.
              if ((flags & RequestFlags.Mtom) != 0)
              {
                endpointSuffix += ".Mtom";
              }

              StandardBusinessDocumentMessageType sbdmResponse = null;
              // Only the lodge case fills nr; for the other services it stays null in the result.
              NonRepudiationType nr = null;			
              // A ServiceType outside these four cases sends nothing and yields a null reply.
              switch (selectedService)
              {
                case ServiceType.List:
                  {	
                    var request = new RequestList();
                    request.StandardBusinessDocumentMessage = sbdmRequest;

                    var proxy = new List02Client("List.02.Port" + endpointSuffix);
                    try
                    {
                        // Behaviours are pruned before the first call, which is when the proxy
                        // opens its channel from the endpoint description.
                        removeBehaviours(proxy, flags);
                        proxy.ClientCredentials.ClientCertificate.Certificate = clientCert;
                        var listResponse = proxy.List(request);
                        sbdmResponse = listResponse.StandardBusinessDocumentMessage;
                        proxy.Close();
                    }
                    catch (Exception)
                    {
                        // Close runs only after a successful call; on any failure Abort tears the
                        // channel down without a graceful close, and the exception is rethrown to
                        // the outer handler.
                        proxy.Abort();
                        throw;
                    }
                  }
                  break;
                case ServiceType.Lodge:
                  {
                    // Same close-or-abort pattern as the list case, but the lodge reply also
                    // carries non-repudiation data, which is kept in nr.
                    var request = new RequestLodgeReport();
                    request.StandardBusinessDocumentMessage = sbdmRequest;

                    var proxy = new Lodge02Client("Lodge.02.Port" + endpointSuffix);
                    try
                    {
                        removeBehaviours(proxy, flags);
                        proxy.ClientCredentials.ClientCertificate.Certificate = clientCert;
                        ResponseLodgeReport lodgeResponse = proxy.LodgeReport(request);
                        nr = lodgeResponse.NonRepudiation;
                        sbdmResponse = lodgeResponse.StandardBusinessDocumentMessage;
                        proxy.Close();
                    }
                    catch (Exception)
                    {
                        proxy.Abort();
                        throw;
                    }
                  }
                  break;
                case ServiceType.PreFill:
                  {
                    // Same pattern again; only the request type, proxy type and endpoint name
                    // differ.
                    var request = new RequestPreFillReport();
                    request.StandardBusinessDocumentMessage = sbdmRequest;

                    var proxy = new PreFill02Client("PreFill.02.Port" + endpointSuffix);
                    try
                    {
                        removeBehaviours(proxy, flags);
                        proxy.ClientCredentials.ClientCertificate.Certificate = clientCert;
                        ResponsePreFillReport preFillResponse = proxy.PreFillReport(request);
                        sbdmResponse = preFillResponse.StandardBusinessDocumentMessage;
                        proxy.Close();
                    }
                    catch (Exception)
                    {
                        proxy.Abort();
                        throw;
                    }
                  }
                  break;
                case ServiceType.PreLodge:
                  {
                    // Same pattern again; only the request type, proxy type and endpoint name
                    // differ.
                    var request = new RequestPreLodgeReport();
                    request.StandardBusinessDocumentMessage = sbdmRequest;

                    var proxy = new PreLodge02Client("PreLodge.02.Port" + endpointSuffix);
                    try
                    {
                        removeBehaviours(proxy, flags);
                        proxy.ClientCredentials.ClientCertificate.Certificate = clientCert;
                        ResponsePreLodgeReport preLodgeResponse = proxy.PreLodgeReport(request);
                        sbdmResponse = preLodgeResponse.StandardBusinessDocumentMessage;
                        proxy.Close();
                    }
                    catch (Exception)
                    {
                        proxy.Abort();
                        throw;
                    }
                  }
                  break;
              }

              // The result tuple order of response, non-repudiation and reply must match the
              // unpacking in EndRequest.
              e.Result = new ObservableTuple<ResponseViewModel, NonRepudiationType, StandardBusinessDocumentMessageType>(response, nr, sbdmResponse);
            }
            catch (Exception ex)
            {
                // Wrapping ties the failure to its pending ResponseViewModel; BackgroundWorker
                // catches this exception and hands it to EndRequest as e.Error rather than letting
                // it escape the thread.
                throw new AsyncException (response, ex);
            }
        }

        /// <summary>
        /// Runs after the worker finishes and closes the pending response, either marking it as an
        /// exception or storing the reply with a completed status.
        /// </summary>
        private void EndRequest(Object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run leaves the response outstanding and the status text unchanged.
            if (e.Cancelled)
            {
                // do not process 
            }
            else
            {
              Exception ex;
              if (e.Error != null)
              {
                ex = e.Error;

                // Only an AsyncException carries the response to update; any other error leaves
                // the response outstanding and the status text unchanged.
                AsyncException async = e.Error as AsyncException;
                if (async != null)
                {
                  ex = async.Exception;

                  ResponseViewModel response = async.Response;
                  response.IsResponseOutstanding = false;
                  response.Exception = ex;
                  response.Status = "Exception";
                  StatusMessage ="Exception in "+ response.DisplayName;
                }
              }
              else
              {
                // e.Result is read only when e.Error is null, because BackgroundWorker's Result
                // getter throws when the work failed.
                var args = e.Result as ObservableTuple<ResponseViewModel, NonRepudiationType, StandardBusinessDocumentMessageType>;

                var response = args.First;
                var sbdmResponse = args.Third;

                // The reply is stored first, then Status becomes "Completed (" plus the response's
                // MaximumSeverityCode plus ")", and the same text follows the display name in the
                // status bar.
                response.Response = sbdmResponse;

                response.IsResponseOutstanding = false;
                response.Status = "Completed ("+response.MaximumSeverityCode +")";
                StatusMessage = response.DisplayName + " " + response.Status;
              }
            }
        }

        /// <summary>
        /// Endpoint behaviours come from the named client configuration; this strips the signing
        /// behaviour when Security is off and the schema validation behaviour when Schema is off,
        /// so with both options on the configured pipeline is left as is. RemoveAll removes every
        /// behaviour of the given type, and the Schematron and Mtom bits are not consulted here.
        /// </summary>
        private void removeBehaviours<TChannel>(ClientBase<TChannel> client, RequestFlags flags) where TChannel : class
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
        /// Builds SBD message based on the form inputs and and business documents
        /// </summary>
        /// <returns></returns>
        private StandardBusinessDocumentMessageType BuildMessage()
        {
            // The header must be built before BuildBusinessDocs, which writes its document list
            // into the header.
            StandardBusinessDocumentMessageType sbdm = new StandardBusinessDocumentMessageType();
            sbdm.StandardBusinessDocumentHeader = BuildHeader();
            BuildBusinessDocs(sbdm);

            return sbdm;
        }

        /// <summary>
        /// Constructs the SBD header for the message
        /// </summary>
        /// <returns>The SBD header for the message.</returns>
        private StandardBusinessDocumentHeaderType BuildHeader()
        {
            var sbdh = new StandardBusinessDocumentHeaderType();
            // The message type comes from the selected interaction's request message and the
            // receiver designation from the selected form, so both selections must already be set.
            sbdh.MessageTypeText = SelectedInteraction.Interaction.RequestMessage.MessageTypeText;

            sbdh.Receiver = new PartyType();
            sbdh.Receiver.IdentificationDetailsIdentifierNameText = IdentificationDetailsIdentifierNameTextType.ABN;
            sbdh.Receiver.IdentificationDetailsIdentifierDesignationText = SelectedForm.Form.Receiver;

            sbdh.SoftwareInformation = new SoftwareInformationType();
            // Software details are taken from AssemblyInformation, so every message from one build
            // carries the same values.
            sbdh.SoftwareInformation.OrganisationNameDetailsOrganisationalNameText = AssemblyInformation.Company;
            sbdh.SoftwareInformation.SoftwareInformationProductNameText = AssemblyInformation.Product;
            sbdh.SoftwareInformation.SoftwareInformationProductVersionText = AssemblyInformation.Version;

            sbdh.MessageTimestamps = new MessageTimestampType[1];
            sbdh.MessageTimestamps[0] = new MessageTimestampType();
            // The timestamp below drops fractional seconds, e.g. local 10:15:42.731 becomes
            // 10:15:42; the new DateTime has Unspecified kind, which ToUniversalTime treats as
            // local time before shifting it to UTC.
            sbdh.MessageTimestamps[0].MessageTimestampGenerationSourceCode = MessageTimestampGenerationSourceCodeType.SBDHLevel;
            //Get current timestamp
            var d = DateTime.Now;
            //Remove fractional seconds
            var dn = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second);
            //Convert timestamp to UTC (Non-standard timestamp)
            sbdh.MessageTimestamps[0].MessageTimestampGenerationDatetime = dn.ToUniversalTime();

            return sbdh;
        }

        /// <summary>
        /// Builds the business documents for the request
        /// </summary>
        /// <param name="sbdm"></param>
        private void BuildBusinessDocs(StandardBusinessDocumentMessageType sbdm)
        {
            // documentNumber numbers documents from 1, and attachmentNumber numbers attachments
            // from 1 across the whole message, not per document: two documents with two and one
            // attachments give documents 1 and 2 and attachments 1, 2 and 3.
            int documentNumber = 1, attachmentNumber = 1;
            var bdts = new List<BusinessDocumentType>();
            var bis = new List<BusinessDocumentInstanceType>();
            List<AttachmentInstanceType> ats = new List<AttachmentInstanceType>();

            foreach (BusinessDocumentViewModel bd in BusinessDocuments)
            {
                BusinessDocumentType bdt = new BusinessDocumentType();
                BusinessDocumentInstanceType bi = new BusinessDocumentInstanceType();

                // The header entry and the body instance for one document get the same sequence
                // number.
                bdt.BusinessDocumentSequenceNumber = documentNumber.ToString();
                bdt.BusinessDocumentValidationUniformResourceIdentifierText = bd.ValidationUri;
                bdt.BusinessDocumentCreationDatetime = bd.CreationDatetime;
                bdt.BusinessDocumentBusinessGeneratedIdentifierText = bd.BusinessGeneratedId;
                bdt.BusinessDocumentGovernmentGeneratedIdentifierText = bd.GovernmentGeneratedId;

                bi.BusinessDocumentSequenceNumber = documentNumber.ToString();
                bi.BusinessDocumentInstanceText = bd.Instance;

                // Attachment headers are collected per document, while their instances go into the
                // message-wide list ats.
                List<AttachmentType> atts = new List<AttachmentType>();
                foreach (AttachmentViewModel att in bd.Attachments)
                {
                  AttachmentType at = new AttachmentType();
                  at.MessageAttachmentSequenceNumber = attachmentNumber.ToString();
                  at.MessageAttachmentDescriptionText = att.Description;
                  at.MessageAttachmentFileNameText = att.FileName;
                  atts.Add(at);

                  AttachmentInstanceType ati = new AttachmentInstanceType();
                  // Each attachment header and its instance likewise share the same
                  // attachmentNumber value.
                  ati.MessageAttachmentSequenceNumber = attachmentNumber.ToString();
                  ati.MessageAttachmentInstanceBinaryObject = new MessageAttachmentInstanceBinaryObjectType();
                  ati.MessageAttachmentInstanceBinaryObject.contentType = att.ContentType;
                  ati.MessageAttachmentInstanceBinaryObject.Value = att.FileContents;
                  ats.Add(ati);

                  attachmentNumber += 1;
                }
                // A document without attachments keeps a null Attachments array rather than a
                // zero-length one.
                if (atts.Count > 0)
                  bdt.Attachments = atts.ToArray();

                bdts.Add(bdt);
                bis.Add(bi);
                documentNumber += 1;
            }

              // With no business documents loaded, the header gets no document list and the body
              // stays null; attachment instances are written only inside the body, and every
              // attachment comes from a document, so none are dropped.
              if (bdts.Count > 0)
                sbdm.StandardBusinessDocumentHeader.BusinessDocuments = bdts.ToArray();
              if (bis.Count > 0)
              {
                  sbdm.StandardBusinessDocumentBody = new StandardBusinessDocumentBodyType();
                  sbdm.StandardBusinessDocumentBody.BusinessDocumentInstances = bis.ToArray();

                  if (ats.Count > 0)
                    sbdm.StandardBusinessDocumentBody.AttachmentInstances = ats.ToArray();
              }
        }

        #endregion
    }

    /// <summary>
    /// Carries the failed ResponseViewModel from the worker thread to EndRequest together with the
    /// actual error; the wrapped error is exposed as Exception, not as InnerException.
    /// </summary>
    public class AsyncException : Exception
    {
      private ResponseViewModel _response;
      private Exception _exception;

      public AsyncException(ResponseViewModel response, Exception exception)
      {
        _exception = exception;
        _response = response;
      }

      public Exception Exception
      {
        get
        {
          return _exception;
        }
      }

      public ResponseViewModel Response
      {
        get
        {
          return _response;
        }
      }


      /// <summary>
      /// Data, GetBaseException, HelpLink, Message, Source, StackTrace and ToString all forward to
      /// the wrapped exception, so anything displaying this exception shows the wrapped one's
      /// details.
      /// </summary>
      public override System.Collections.IDictionary Data
      {
        get
        {
          return _exception.Data;
        }
      }

      public override Exception GetBaseException()
      {
        return _exception.GetBaseException();
      }

      /// <summary>
      /// Serialization data is taken entirely from the wrapped exception; the response is not
      /// written.
      /// </summary>
      public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      {
        _exception.GetObjectData(info, context);
      }

      public override string HelpLink
      {
        get
        {
          return _exception.HelpLink;
        }
        set
        {
          _exception.HelpLink = value;
        }
      }

      public override string Message
      {
        get { return _exception.Message; }
      }

      public override string Source
      {
        get
        {
          return _exception.Source;
        }
        set
        {
          _exception.Source = value;
        }
      }

      public override string StackTrace
      {
        get { return _exception.StackTrace; }
      }

      public override string ToString()
      {
        return _exception.ToString();
      }
    }
}
