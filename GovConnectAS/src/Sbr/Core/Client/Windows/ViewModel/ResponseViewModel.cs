/*
 * Tracks one submitted standard business document message and its outcome for the sent-requests
 * list. Construction records the request and the UTC submit time and starts in the Processing
 * state. The caller then sets Response, Exception, IsResponseOutstanding and Status as the reply
 * or failure arrives. Setting Response pairs each header business document with the body instance
 * at the same index, plus its attachments, to build BusinessDocuments. The view model also listens
 * to the request header and its receiver so that Title stays current, and it unhooks those
 * handlers when the request is replaced or the view model is disposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Sbr.Core.Services;

namespace Sbr.Core.Client.Windows.ViewModel
{
    public class ResponseViewModel : ViewModelBase
    {
        private Sbr.Core.Services.StandardBusinessDocumentMessageType _request;
        private Sbr.Core.Services.StandardBusinessDocumentMessageType _response;
        private DateTime _timeSubmitted;
        private DateTime _timeCompleted;
        private Exception _exception;
        private bool _isResponseOutstanding;
        private string _status;
        private bool _hasException;
        private bool _isSelected;

        /// <summary>
        /// Request must be non-null because Title reads its header and receiver.
        /// </summary>
        public ResponseViewModel(Sbr.Core.Services.StandardBusinessDocumentMessageType request)
        {
            if (request == null) throw new ArgumentNullException("request");
            // Assigning through the property rather than the field is what attaches the header and
            // receiver change handlers.
            Request = request;
            _timeSubmitted = DateTime.UtcNow;
            _isResponseOutstanding = true;
            _status = "Processing";
        }

        /// <summary>
        /// DisplayName comes from Title, so it reflects the request's message type and receiver,
        /// not anything in the response.
        /// </summary>
        public override string DisplayName
        {
            get { return Title; }
        }
        public string DisplayTitle
        {
            get
            {
                string title = DisplayName;

                // The order of checks matters: "prelodge.request" also contains "lodge.request",
                // so prelodge must be tested before lodge. A title containing "prelodge.request"
                // becomes "Prelodge request". Any title that matches none of the checks is
                // returned unchanged.
                if (title.Contains("list.request"))
                {
                    return "List request";
                }

                if (title.Contains("prefill.request"))
                {
                    return "Prefill request";
                }
                if (title.Contains("prelodge.request"))
                {
                    return "Prelodge request";
                }
                if (title.Contains("lodge.request"))
                {
                    return "Lodge request";
                }
                return title;
            }
        }
        /// <summary>
        /// The response to the request
        /// </summary>
        public Sbr.Core.Services.StandardBusinessDocumentMessageType Response
        {
            get { return _response; }
            set
            {
                // Response must not be null, because the code below reads its header without a
                // check.
                if (_response == value) return;
                _response = value;

                // Fix up datasets that support both single and multiple instances
                var businessDocuments = new List<BusinessDocumentViewModel>();
                // Header documents and body instances are matched by position. For example, with
                // three header documents and two body instances, documents 0 and 1 take instances
                // 0 and 1. Document 2 gets an empty BusinessDocumentInstanceType, and so does
                // every document when the body is missing.
                int instanceCounter = 0;
                int attachmentCounter = 0;

                if (_response.StandardBusinessDocumentHeader.BusinessDocuments != null)
                {
                    foreach (var d in _response.StandardBusinessDocumentHeader.BusinessDocuments)
                    {
                        BusinessDocumentInstanceType instance;
                        if (this._response.StandardBusinessDocumentBody != null)
                        {
                            if (this._response.StandardBusinessDocumentBody.BusinessDocumentInstances.Length > instanceCounter)
                            {
                                instance = this._response.StandardBusinessDocumentBody.BusinessDocumentInstances[instanceCounter];
                            }
                            else
                            {
                                instance = new BusinessDocumentInstanceType();
                            }
                        }
                        else
                        {
                            instance = new BusinessDocumentInstanceType();
                        }

                        var businessDocument = new BusinessDocumentViewModel(d, instance);

                        // The counter runs across all documents, so each document pairs its
                        // attachments with the next AttachmentInstances in order.
                        if (d.Attachments != null && _response.StandardBusinessDocumentBody != null)
                        {
                            foreach (var a in d.Attachments)
                            {
                                businessDocument.AddAttachment(a, _response.StandardBusinessDocumentBody.AttachmentInstances[attachmentCounter]);
                                attachmentCounter++;
                            }
                        }
                        businessDocuments.Add(businessDocument);
                        instanceCounter++;
                    }
                }
                // A new read-only collection replaces the previous one on each response, so
                // bindings receive a fresh list.
                BusinessDocuments = new ReadOnlyCollection<BusinessDocumentViewModel>(businessDocuments);

                // A response clears the exception flag, and HasNoExceptions turns true, but the
                // Exception object itself is left in place.
                _hasException = false;
                OnPropertyChanged("DisplayName");
                OnPropertyChanged("Response");
                OnPropertyChanged("HasNoExceptions");
                OnPropertyChanged("BusinessDocuments");
                OnPropertyChanged("DisplayTitle");
            }
        }
        public ReadOnlyCollection<BusinessDocumentViewModel> BusinessDocuments { get; private set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (value == _isSelected) return;
                _isSelected = value;
                base.OnPropertyChanged("IsSelected");
            }
        }

        /// <summary>
        /// If this value is there then there has been a problem, or the response did not arrive
        /// </summary>
        public Exception Exception
        {
            get { return _exception; }
            set
            {
                if (_exception == value) return;
                _exception = value;
                // Any assignment of a different value sets the flag, including null; only setting
                // Response clears it again.
                _hasException = true;
                OnPropertyChanged("Exception");
                OnPropertyChanged("HasException");
                OnPropertyChanged("HasNoExceptions");
            }
        }

        /// <summary>
        /// Time and date that the response was created
        /// </summary>
        public DateTime TimeCompleted
        {
            get { return _timeCompleted; }
        }

        /// <summary>
        /// Time and date that the response was sent
        /// </summary>
        public DateTime TimeSubmitted
        {
            get { return _timeSubmitted; }
        }

        public bool IsResponseOutstanding
        {
            get { return _isResponseOutstanding; }
            set
            {
                if (_isResponseOutstanding == value) return;
                _isResponseOutstanding = value;
                // The completion time is stamped in UTC whenever the flag actually changes, in
                // either direction.
                _timeCompleted = DateTime.UtcNow;
                OnPropertyChanged("IsResponseOutstanding");
            }
        }

        public bool HasException
        {
            get { return _hasException; }
        }
        /// <summary>
        /// Gives the WPF Visibility name as text, "Visible" or "Hidden", from the same flag as
        /// HasException.
        /// </summary>
        public string ExceptionVisibility
        {
            get { return _hasException ? "Visible" : "Hidden"; }
        }
        public bool HasNoExceptions
        {
            get { return !_hasException; }
        }
        public string Status
        {
            get { return _status; }
            set
            {
                if (_status == value) return;
                _status = value;
                OnPropertyChanged("Status");
            }
        }

        public string MaximumSeverityCode
        {
            get
            {
                string val;
                // Any failure along the chain is caught, such as a missing response, header or
                // message event. The message is written to the console and a fixed marker string
                // is returned instead.
                try
                {
                    val = Response.StandardBusinessDocumentHeader.MessageEvent.MessageEventMaximumSeverityCode.ToString();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    val = "** No MessageEvent in SBDH **";
                }
                return val;
            }
        }
        public string Title
        {
            get
            {
                // Joins the message type text with the receiver designation in parentheses; for
                // example, type "T" and receiver "R" give "T (R)".
                return _request.StandardBusinessDocumentHeader.MessageTypeText + " (" + _request.StandardBusinessDocumentHeader.Receiver.IdentificationDetailsIdentifierDesignationText + ")";
            }
        }

        public Sbr.Core.Services.StandardBusinessDocumentMessageType Request
        {
            get { return _request; }
            set
            {
                if (_request == value) return;
                // Handlers are removed from the old request before switching, so a replaced
                // request no longer triggers Title updates here.
                if (_request != null)
                {
                    _request.StandardBusinessDocumentHeader.PropertyChanged -= this.RequestPropertyChanged;
                    _request.StandardBusinessDocumentHeader.Receiver.PropertyChanged -= this.RequestPropertyChanged;
                }
                _request = value;
                if (_request != null)
                {
                    _request.StandardBusinessDocumentHeader.PropertyChanged += this.RequestPropertyChanged;
                    _request.StandardBusinessDocumentHeader.Receiver.PropertyChanged += this.RequestPropertyChanged;
                }
                OnPropertyChanged("Title");
                OnPropertyChanged("Request");
            }
        }

        /// <summary>
        /// Only the message type, the receiver or the receiver designation affect Title; changes to
        /// any other header property are ignored.
        /// </summary>
        private void RequestPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "MessageTypeText" || e.PropertyName == "Receiver" ||
                e.PropertyName == "IdentificationDetailsIdentifierDesignationText")
                OnPropertyChanged("Title");
        }
        protected override void OnDispose()
        {
            // Unhooking here stops the request's header and receiver from keeping this view model
            // referenced through their events.
            if (_request != null)
            {
                _request.StandardBusinessDocumentHeader.PropertyChanged -= this.RequestPropertyChanged;
                _request.StandardBusinessDocumentHeader.Receiver.PropertyChanged -= this.RequestPropertyChanged;
            }
        }
    }
}
