/*
 * Wraps one business document record and its XBRL instance XML so views can bind to them, with
 * every field property writing straight through to the wrapped service objects and raising change
 * notification only when the value really changes. The file-based constructor first chains to the
 * object-based one with fresh empty objects, then fills in the short and full file names, a UTC
 * creation time without fractional seconds, a new GUID as business identifier, the validation URI
 * read from the instance's schemaRef, and the instance itself. Commands are created lazily and
 * hand off to methods that add or remove attachments, write the instance to a temporary file and
 * open it, save it through a dialog, or open an edit dialog bound to this object. Failures in
 * these actions are shown in message boxes rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Linq;
using System.Windows.Input;
using System.Diagnostics;
using Helper.Commands;
using Views;
using Sbr.Core.Client.Windows.Util;
using Sbr.Core.Client.Windows.Properties;
using System.Windows;

namespace Sbr.Core.Client.Windows.ViewModel
{
    /// <summary> ViewModel for Business Documents in Lodged Requests.
    /// </summary>
    public class BusinessDocumentViewModel : ViewModelBase
    {
        /// <summary>
        /// The record that the sequence number, creation time, validation URI and both identifier
        /// properties read and write; it is the caller's object held by reference, so changes are
        /// visible to whoever supplied it.
        /// </summary>
        Services.BusinessDocumentType _businessDocument;
        /// <summary>
        /// Holds the instance XML; it also receives a copy of the sequence number so document and
        /// instance stay matched.
        /// </summary>
        Services.BusinessDocumentInstanceType _businessDocumentInstance;
        Boolean _isSelected;
        Boolean _hasBusinessDocumentInstance;
        /// <summary>
        /// Only the part after the last backslash, set by the file constructor; while it is null,
        /// DisplayName falls back to sequence number and government identifier.
        /// </summary>
        string _filename;
        string _fullFilename;
        /// <summary>
        /// The command fields stay null until their property is first read, and the same instance
        /// is then returned each time.
        /// </summary>
        RelayCommand _addAttachmentCommand;
        RelayCommand _removeAttachmentCommand;
        RelayCommand _editBusinessDocumentCommand;
        RelayCommand _viewBusinessDocumentCommand;
        RelayCommand _saveBusinessDocumentCommand;

        /// <summary> Private method.
        /// Used internally by various constructors to set Validation URI from instance document.
        /// </summary>
        /// <param name="instanceDocument">XML document instance.</param>
        void SetValidationUriFromInstance(XmlElement instanceDocument)
        {
            // Any failure, for example a document with no schemaRef so that node is null, lands in
            // the catch below; ValidationUri is then left as it was and construction carries on.
            try
            {
                // XPath prefixes must be bound through a namespace manager, so "link" is mapped to
                // the XBRL linkbase namespace and schemaRef matches by namespace whatever prefix
                // the document itself uses.
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(new NameTable());
                nsmgr.AddNamespace("link", "http://www.xbrl.org/2003/linkbase");
                XPathNavigator navigator = instanceDocument.CreateNavigator();
                // Returns the first schemaRef in document order anywhere in the instance.
                XPathNavigator node = navigator.SelectSingleNode("//link:schemaRef", nsmgr);
                // The href attribute is looked up in the XLink namespace, so a plain href without
                // that namespace is not matched.
                node.MoveToAttribute("href", "http://www.w3.org/1999/xlink");
                ValidationUri = node.Value;
            }
            catch (Exception ex)
            {
                // The dialog result is discarded; the message box only reports the problem.
                _ = MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: Error extracting Validation URI from Instance Document", MessageBoxButton.OK, MessageBoxImage.Error,
                    MessageBoxResult.OK);
            }
        }

        /// <summary> Constructor.
        /// Used when user is opening an XBRL document. 
        /// </summary>
        /// <param name="filename">Business Document filename.</param>
        /// <param name="creationDatetime">Business Document creation datetime.</param>
        /// <param name="instanceDocument">XML document instance.</param>
        public BusinessDocumentViewModel(string filename, DateTime creationDatetime, XmlElement instanceDocument)
            : this (new Services.BusinessDocumentType(), new Services.BusinessDocumentInstanceType()) 
        {
            // These checks run after the chained constructor has already built the empty document
            // objects.
            if (filename == null) throw new ArgumentNullException("filename");
            if (instanceDocument == null) throw new ArgumentNullException("instanceDocument");
            _fullFilename = filename;
            // For "C:\bas\q1.xml" LastIndexOf gives 6, so the name is "q1.xml"; with no backslash
            // it gives -1 and the whole string is kept. Forward slashes are not treated as
            // separators.
            _filename = filename.Substring(filename.LastIndexOf('\\') + 1);
            //Removes milliseconds from creation datetime
            DateTime dateTime = new DateTime(
                creationDatetime.Year,
                creationDatetime.Month,
                creationDatetime.Day,
                creationDatetime.Hour,
                creationDatetime.Minute,
                creationDatetime.Second);
            // The rebuilt DateTime has Kind Unspecified, which ToUniversalTime treats as local
            // time; at UTC+10 a local 10:30:15.250 becomes 00:30:15 UTC.
            _businessDocument.BusinessDocumentCreationDatetime = dateTime.ToUniversalTime();
            // Goes through the ValidationUri property, so a changed value raises notification even
            // though nothing is bound yet.
            SetValidationUriFromInstance(instanceDocument);
            // A new GUID is made on every open, so opening the same file twice yields two
            // different business identifiers.
            _businessDocument.BusinessDocumentBusinessGeneratedIdentifierText = Guid.NewGuid().ToString();
            // Written directly to the field, so no Instance change notification is raised.
            _businessDocumentInstance.BusinessDocumentInstanceText = instanceDocument;
            HasBusinessDocumentInstance = true;
        }

        /// <summary> Constructor.
        /// Used when user is building an XBRL document. 
        /// Create the Business Document as an Empty document (i.e. like a Blank Instance).
        /// </summary>
        /// <param name="businessDocument">Business Document information.</param>
        /// <param name="businessDocumentInstance">Business Document instance document.</param>
        public BusinessDocumentViewModel(Services.BusinessDocumentType businessDocument, Services.BusinessDocumentInstanceType businessDocumentInstance)
        {
            if (businessDocument == null) throw new ArgumentNullException("businessDocument");
            if (businessDocumentInstance == null) throw new ArgumentNullException("businessDocumentInstance");
            // Both objects are kept by reference, not copied, so the property setters below change
            // the caller's objects.
            _businessDocument = businessDocument;
            _businessDocumentInstance = businessDocumentInstance;
            // Computed once, from the instance as it is at this moment.
            HasBusinessDocumentInstance = (businessDocumentInstance.BusinessDocumentInstanceText != null);
            // Always starts empty; attachments are added afterwards through AddAttachment.
            Attachments = new ObservableCollection<AttachmentViewModel>();
        }

        #region Business Document properties

        /// <summary> Name of ViewModel.
        /// If filename is known it will be used.
        /// Otherwise an identifying name based on the sequence number and Government Generated Id will be provided.
        /// </summary>
        public override string DisplayName { get { return _filename ?? _businessDocument.BusinessDocumentSequenceNumber + " - " + _businessDocument.BusinessDocumentGovernmentGeneratedIdentifierText; } }

        /// <summary> Filename and path of original file submitted.
        /// </summary>
        public string FullFilename { get { return _fullFilename; } }

        /// <summary> Sequence number of BusinessDocument.
        /// </summary>
        public string SequenceNumber 
        {
            get 
            { 
                return _businessDocument.BusinessDocumentSequenceNumber; 
            }
            set 
            { 
                // String equality here is by value, so setting the same text again raises no
                // notifications.
                if (value == _businessDocument.BusinessDocumentSequenceNumber) return; 
                _businessDocument.BusinessDocumentSequenceNumber = value;
                // The instance copy is updated too so the pair keeps one sequence number.
                _businessDocumentInstance.BusinessDocumentSequenceNumber = value;
                // DisplayName depends on the sequence number whenever there is no file name, so
                // bindings to it must refresh as well.
                OnPropertyChanged("DisplayName");
                OnPropertyChanged("SequenceNumber");
            }
        }

        /// <summary> Creation datetime of BusinessDocument.
        /// </summary>
        public DateTime CreationDatetime
        {
            get 
            {
                return _businessDocument.BusinessDocumentCreationDatetime; 
            }
            set
            { 
                // DateTime equality compares ticks only, so a value differing only in Kind counts
                // as unchanged and is not stored.
                if (value == _businessDocument.BusinessDocumentCreationDatetime) return; 
                _businessDocument.BusinessDocumentCreationDatetime = value;
                OnPropertyChanged("CreationDatetime");
            }
        }

        /// <summary> Validation URI of BusinessDocument.
        /// Will be set from XML Schema if BD XML exists, otherwise is set when BD is created.
        /// </summary>
        public string ValidationUri 
        {
            get 
            {
                return _businessDocument.BusinessDocumentValidationUniformResourceIdentifierText; 
            }
            set
            { 
                if (value == _businessDocument.BusinessDocumentValidationUniformResourceIdentifierText) return; 
                _businessDocument.BusinessDocumentValidationUniformResourceIdentifierText = value;
                OnPropertyChanged("ValidationUri");
            }
        }

        /// <summary> Business Generated Id (aka BGL) of BusinessDocument.
        /// </summary>
        public string BusinessGeneratedId 
        {
            get 
            {
                return _businessDocument.BusinessDocumentBusinessGeneratedIdentifierText; 
            }
            set
            { 
                if (value == _businessDocument.BusinessDocumentBusinessGeneratedIdentifierText) return; 
                _businessDocument.BusinessDocumentBusinessGeneratedIdentifierText = value;
                OnPropertyChanged("BusinessGeneratedId");
            }
        }

        /// <summary> Government Generated Id (aka GGL) of BusinessDocument.
        /// </summary>
        public string GovernmentGeneratedId
        {
            get 
            {
                return _businessDocument.BusinessDocumentGovernmentGeneratedIdentifierText; 
            }
            set
            { 
                if (value == _businessDocument.BusinessDocumentGovernmentGeneratedIdentifierText) return; 
                _businessDocument.BusinessDocumentGovernmentGeneratedIdentifierText = value;
                OnPropertyChanged("GovernmentGeneratedId");
            }
        }

        /// <summary> XML document instance of BusinessDocument.
        /// </summary>
        public XmlElement Instance
        {
            get 
            {
                return _businessDocumentInstance.BusinessDocumentInstanceText; 
            }
            set
            { 
                // XmlElement has no equality operator, so this compares references; a different
                // element with identical XML is still stored and notified.
                if (value == _businessDocumentInstance.BusinessDocumentInstanceText) return; 
                _businessDocumentInstance.BusinessDocumentInstanceText = value;
                OnPropertyChanged("Instance");
            }
        }

        #endregion

        /// <summary> Selected state of BusinessDocument.
        /// </summary>
        public Boolean IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (value == _isSelected) return; 
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
 
        /// <summary> Instance Available status of BusinessDocument.
        /// True if BD XML exists, otherwise False.
        /// </summary>
        public Boolean HasBusinessDocumentInstance
        {
            get
            {
                return _hasBusinessDocumentInstance;
            }
            set
            {
                if (value == _hasBusinessDocumentInstance) return;
                _hasBusinessDocumentInstance = value;
                OnPropertyChanged("HasBusinessDocumentInstance");
            }
        }
        
        /// <summary> Attachments of a BusinessDocument.
        /// </summary>
        public ObservableCollection<AttachmentViewModel> Attachments { get; private set; }

        /// <summary> Command that adds an attachment.
        /// </summary>
        public ICommand AddAttachmentCommand
        {
            get
            {
                // The command parameter is ignored; the action always works on this document's
                // attachments.
                if (_addAttachmentCommand == null) _addAttachmentCommand = new RelayCommand(param => this.AddAttachment());
                return _addAttachmentCommand;
            }
        }

        /// <summary> Present an open file dialog and add an attachment to an XBRL document when a user picks a file.
        /// </summary>
        public void AddAttachment()
        {
            var openFileDialog = new Microsoft.Win32.OpenFileDialog();
            // ShowDialog returns a nullable bool, and only an explicit true continues; cancel or
            // null does nothing.
            var result = openFileDialog.ShowDialog();

            if (result == true)
            {
                try
                {
                    // The whole file is read into memory and handed over with its full path. Only
                    // IOException is caught below, so other exception types propagate to the
                    // command's caller.
                    this.Attachments.Add(new AttachmentViewModel(openFileDialog.FileName, File.ReadAllBytes(openFileDialog.FileName)));
                }
                catch (IOException ex)
                {
                    _ = MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: Error adding attachment", MessageBoxButton.OK, MessageBoxImage.Error,
                        MessageBoxResult.OK);
                }
            }
        }

        /// <summary> Method used when opening an XBRL document, to add a new Attachment to the Attachments collection.
        /// </summary>
        /// <param name="attachment">Attachment information.</param>
        /// <param name="attachmentInstance">Attachment instance document.</param>
        public void AddAttachment(Services.AttachmentType attachment, Services.AttachmentInstanceType attachmentInstance)
        {
            // Used when loading existing data, so no dialog is shown and no file is read.
            this.Attachments.Add(new AttachmentViewModel(attachment, attachmentInstance));
        }

        /// <summary> Command that removes the selected attachment.
        /// </summary>
        public ICommand RemoveAttachmentCommand
        {
            get
            {
                if (_removeAttachmentCommand == null) _removeAttachmentCommand = new RelayCommand(param => this.RemoveAttachment());
                return _removeAttachmentCommand;
            }
        }

        /// <summary> Remove the currently-selected attachment to an XBRL document when a user selects Remove button. 
        /// </summary>
        public void RemoveAttachment()
        {
            // Every attachment with IsSelected set is removed; with none selected nothing changes.
            foreach (var selected in this.Attachments.Where(attachment => attachment.IsSelected).ToList())
                this.Attachments.Remove(selected);
        }

        /// <summary> Command that views the Business Document.
        /// </summary>
        public ICommand ViewBusinessDocumentCommand
        {
            get
            {
                if (_viewBusinessDocumentCommand == null) _viewBusinessDocumentCommand = new RelayCommand(param => this.ViewBusinessDocument());
                return _viewBusinessDocumentCommand;
            }
        }

        /// <summary> View the BD XML with the system default XML viewer. 
        /// </summary>
        public void ViewBusinessDocument()
        {
            try
            {
                if (HasBusinessDocumentInstance)
                {
                    // GetTempPath ends with a separator, so plain concatenation gives a path like
                    // <temp>\<guid>.xml, unique on every call.
                    var filename = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xml";
                    SaveBusinessDocumentToFile(filename);
                    // On .NET Framework Process.Start with a file path uses the shell, which opens
                    // the file with the application associated with .xml.
                    _ = Process.Start(filename);
                }
                else
                {
                    _ = MessageView.Show("No Business Document Instance available.", "Pelvetro SBR Client Errors: Error viewing Business Document", MessageBoxButton.OK, MessageBoxImage.Error,
                        MessageBoxResult.OK);
                }
            }
            catch (Exception ex)
            {
                // Catches failures from writing the file as well as from starting the viewer.
                _ = MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: Error viewing Business Document", MessageBoxButton.OK, MessageBoxImage.Error,
                    MessageBoxResult.OK);
            }
        }

        /// <summary> Save BD XML to the specified file.
        /// </summary>
        /// <param name="filename">Filename.</param>
        public void SaveBusinessDocumentToFile(string filename)
        {
            var output = new XmlDocument();
            // The element is serialised and parsed into a new standalone document, so inserting
            // the declaration does not touch the element's own owner document. A null instance
            // throws here, which is why the callers check HasBusinessDocumentInstance first.
            output.LoadXml(_businessDocumentInstance.BusinessDocumentInstanceText.OuterXml);
            // XmlDocument.Save writes in the encoding named by the declaration, so the file is
            // written as UTF-8.
            var xmldecl = output.CreateXmlDeclaration("1.0", "UTF-8", null);
            var root = output.DocumentElement;
            _ = output.InsertBefore(xmldecl, root);
            // Set after LoadXml, so whitespace dropped while parsing stays dropped; with it true,
            // Save writes the nodes as they are rather than indenting them.
            output.PreserveWhitespace = true;
            // An existing file at this path is overwritten.
            output.Save(filename);
        }

        /// <summary> Command that saves the Business Document.
        /// </summary>
        public ICommand SaveBusinessDocumentCommand
        {
            get
            {
                if (_saveBusinessDocumentCommand == null) _saveBusinessDocumentCommand = new RelayCommand(param => this.SaveBusinessDocument());
                return _saveBusinessDocumentCommand;
            }
        }

        /// <summary> Present a save file dialog to save the BD XML to file as an Xbrl formatted instance.
        /// </summary>
        public void SaveBusinessDocument()
        {
            // Checked before the dialog so the user is not asked for a file name when there is
            // nothing to save.
            if (HasBusinessDocumentInstance)
            {
                var saveFileDialog = new Microsoft.Win32.SaveFileDialog();
                // Default name, extension and filter shown in the dialog; the user can still
                // choose another name.
                saveFileDialog.FileName = "XbrlInstance.xml";
                saveFileDialog.DefaultExt = ".xml";
                saveFileDialog.Filter = "Xbrl instance (.xml)|*.xml";
                var result = saveFileDialog.ShowDialog();

                if (result == true)
                {
                    try
                    {
                        SaveBusinessDocumentToFile(saveFileDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        _ = MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: Error saving Business Document", MessageBoxButton.OK, MessageBoxImage.Error,
                            MessageBoxResult.OK);
                    }
                }
            }
            else
            {
                _ = MessageView.Show("No Business Document Instance available.", "Pelvetro SBR Client Errors: Error saving Business Document", MessageBoxButton.OK, MessageBoxImage.Error,
                    MessageBoxResult.OK);
            }
        }

        /// <summary> Command that edits the Business Document information.
        /// </summary>
        public ICommand EditBusinessDocumentCommand
        {
            get
            {
                if (_editBusinessDocumentCommand == null) _editBusinessDocumentCommand = new RelayCommand(param => this.EditBusinessDocument());
                return _editBusinessDocumentCommand;
            }
        }

        /// <summary> Present the Business Document dialog to edit the BD properties.
        /// </summary>
        public void EditBusinessDocument()
        {
            try
            {
                var businessDocumentDialog = new BusinessDocumentDialog();
                // The dialog binds to this view model, so edits go through the property setters
                // into the wrapped objects as the bindings update; the dialog result is ignored.
                businessDocumentDialog.DataContext = this;
                _ = businessDocumentDialog.ShowDialog();
            }
            catch (Exception ex)
            {
                _ = MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: Error editing Business Document information", MessageBoxButton.OK, MessageBoxImage.Error,
                    MessageBoxResult.OK);
            }
        }
    }
}
