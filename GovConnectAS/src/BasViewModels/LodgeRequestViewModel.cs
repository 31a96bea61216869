/*
 * Holds the statement data for the lodge step and rebuilds it each time Document is assigned.
 * DoParse chooses a path by the text in the document string. A prefill response is parsed fresh,
 * and in QA mode a configured prelodge request is laid over it. A prelodge or lodge response
 * brings back the LodgeObj saved in _oldData when the matching request was built. The result goes
 * to FactoryLodgeObj and the BAS form view model. PrelodgeRequestDocument and LodgeRequestDocument
 * build requests from _data through SBRLodgeBAS. The commands forward to Mediator messages or to
 * ParentController.Validate.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Xbrl;
using Helper.Commands;
using Helper.Common;
using System.Configuration;
using Microsoft.Win32;
using BasViewModels.Controller;
using BasViewModels.Factories;
using Views;
using Models;

namespace BasViewModels
{
    internal class LodgeRequestViewModel : ViewModelBase, IDataErrorInfo
    {
        #region Declarations
        RelayCommand _prelodgeCommand;
        RelayCommand _validateCommand;
        RelayCommand _okCommand;
        RelayCommand _exitCommand;
        private string _validateButtonVisibility;
        private string _prelodgeButtonVisibility;
        private string _lodgeButtonVisibility;
        private bool _prelodged = false;
        private string _document = null;
        /// <summary>
        /// Current statement data. It is set to null at the start of every parse, and DoParse
        /// writes it through the field.
        /// </summary>
        private LodgeObj _data = null;
        //For instance file mapping
        private LodgeObj _oldData = null;
        /// <summary>
        /// The prelodge request a QA_Preload parse lays over the prefill: QA_Prelodge_request_path,
        /// taken from the program's folder when relative, until the conformance test picks a case's.
        /// </summary>
        internal static string PrelodgeRequestPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["QA_Prelodge_request_path"] ?? "");
        #endregion

        #region Properties
        public LodgeObj Data
        {
            get
            {
                return _data;
            }
            set
            {
                if (_data != value)
                {
                    _data = value;
                    OnPropertyChanged("Data");
                }
            }
        }

        /// <summary>
        /// Reports _prelodged, which DoParse sets back to false after each parse that gets as far
        /// as the Data notification.
        /// </summary>
        public bool Lodged
        {
            get
            {
                return _prelodged;
            }
        }

        #region DataErrorInfo
        public string Error
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null for every column, so WPF binding validation never reports an error from
        /// this view model.
        /// </summary>
        public string this[string column]
        {
            get
            {
                string errorMsg = null;
                return errorMsg;
            }
        }
        
        #endregion DataErrorInfo

		/// <summary>
		/// If true, Intermediary details will be used.
		/// </summary>
		public bool IsIntermediary
		{
			get
			{
				// Read at call time from the AusKey view model's checkbox, not cached here.
				return AusKeyModelFactory.AusKeyViewModel.IsIntermediaryChecked;
			}
		}

		public string Document
		{
			get
			{
				return _document;
			}
            set
            {
                _document = value;
                // Parsing runs at once, inside the setter. A prelodge or lodge response must
                // therefore arrive after the matching request was built, because only that step
                // fills _oldData.
                DoParse();
            }
		}

        public ICommand ValidateCommand
        {
            get
            {
                // The command is made once and cached, so every binding gets the same instance.
                if (null != _validateCommand) return _validateCommand;
                _validateCommand = new RelayCommand(p => { this.Validate(); });
                return _validateCommand;
            }
        }

        public ICommand PrelodgeCommand
        {
            get
            {
                if (null != _prelodgeCommand) return _prelodgeCommand;
                _prelodgeCommand = new RelayCommand(p => { this.Prelodge(); });
                return _prelodgeCommand;
            }
        }

        public ICommand OkCommand
        {
            get
            {
                if (null != _okCommand) return _okCommand;
                _okCommand = new RelayCommand(p => { this.NextPage(); });
                return _okCommand;
            }
        }

        public ICommand ExitCommand
        {
            get
            {
                if (null != _exitCommand) return _exitCommand;
                _exitCommand = new RelayCommand(p => { this.Exit(); });
                return _exitCommand;
            }
        }
        #endregion

        #region Properties for Yes No fields
        public string ValidateButtonVisibility
        {
            get { return _validateButtonVisibility; }
            set
            {
                if (_validateButtonVisibility != value)
                {
                    _validateButtonVisibility = value;
                    OnPropertyChanged("ValidateButtonVisibility");
                }
            }
        }
        public string PrelodgeButtonVisibility
        {
            get { return _prelodgeButtonVisibility; }
            set
            {
                if (_prelodgeButtonVisibility != value)
                {
                    _prelodgeButtonVisibility = value;
                    OnPropertyChanged("PrelodgeButtonVisibility");
                }
            }
        }
        public string LodgeButtonVisibility
        {
            get { return _lodgeButtonVisibility; }
            set
            {
                if (_lodgeButtonVisibility != value)
                {
                    _lodgeButtonVisibility = value;
                    OnPropertyChanged("LodgeButtonVisibility");
                }
            }
        }
        #endregion Properties for Yes No fields

        #region Methods

        private void NextPage()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ShowLodgeRequestPage, null);
        }

        private void Exit()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ExitCommand, null);
        }

        private void Validate()
        {
            bool isValid = ParentController.Validate();

            // When ParentController.Validate returns true, the Validate button hides and the
            // Prelodge and Lodge buttons show. When it returns false, only Validate is visible.
            ValidateButtonVisibility = isValid ? "Hidden" : "Visible";
            PrelodgeButtonVisibility = isValid ? "Visible" : "Hidden";
            LodgeButtonVisibility = isValid ? "Visible" : "Hidden";
        }

        public void Prelodge()
        {
            Mediator.NotifyColleagues(ViewModelMessages.ShowPrelodgeResponsePage, null);
        }

        #region private methodss
        /// <summary>
        /// init and create a prelodge request document
        /// </summary>
        public string PrelodgeRequestDocument()
        {
            string files = null;

            try
            {
                var instance = BASInstance.Instance;
                string fileName = instance.PrelodgeRequestFileName;
                string fileType = "Prelodge Request";

                // Nothing is built unless the context exists; the method then returns null.
                if (_data.ctx.bExist)
                {
                    //For instance file edit
                    _oldData = _data;
                    // _data has just been saved to _oldData so DoParse can bring it back when the
                    // prelodge response is assigned. The lodger is keyed on the context's entity
                    // id and period start and end.
                    var lodger = new SBRLodgeBAS(_data.ctx.EntityId, _data.ctx.StartDate, _data.ctx.EndDate);
                    files = lodger.CreateLodgeRequest(fileName, fileType, _data);

                    // A null result is only written to the console, and the caller receives null.
                    if (files == null) System.Console.WriteLine("CreateLodgeRequest() Failed !!!");
				}
            }
            catch (Exception exp)
            {
                // Any failure, whatever its type, reaches the caller as an XmlException that
                // carries just the original message.
                throw new System.Xml.XmlException(exp.Message);
            }

            return files;
        }

		/// <summary>
		/// init and create a lodge request document
		/// </summary>
		public string LodgeRequestDocument()
		{
			// Same steps as PrelodgeRequestDocument, but with LodgeRequestFileName and the "Lodge
			// Request" type label.
			string files = null;

			try
			{
				var instance = BASInstance.Instance;
				string fileName = instance.LodgeRequestFileName;
				string fileType = "Lodge Request";

				if (_data.ctx.bExist)
				{
                    //For instance file edit
                    _oldData = _data;
                    var lodger = new SBRLodgeBAS(_data.ctx.EntityId, _data.ctx.StartDate, _data.ctx.EndDate);
                    files = lodger.CreateLodgeRequest(fileName, fileType, _data);

                    if (files == null) System.Console.WriteLine("CreateLodgeRequest() Failed !!!");
				}
			}
			catch (Exception exp)
			{
				throw new System.Xml.XmlException(exp.Message);
			}

			return files;
		}

        /// <summary>
        /// do parse
        /// </summary>
        private void DoParse()
        {
            try
            {
                // Cleared first so the catch block can tell whether parsing itself failed (still
                // null) or a later step did.
                _data = null;
                var instance = BASInstance.Instance;
                // The default applies only when the registry key cannot be opened. Once the key is
                // open, its BASType value replaces the default.
                string BASType = "Simpler";

                // retrieve the basType from registry
                RegistryKey loginRegistry = Registry.CurrentUser.OpenSubKey
                                    ("SOFTWARE\\Pelvetro\\GovConn");
                if (loginRegistry != null)
                {
                    BASType = Convert.ToString(loginRegistry.GetValue
                                      ("BASType"));
                    loginRegistry.Close();
                }

				// The first match wins. For "x.prelodge.response", ".lodge.response" does not
				// match, because "pre" leaves no dot directly before "lodge". If no branch
				// matches, _data stays null, the bExist checks below throw, and the catch shows
				// the parse-failure message.
				if (Document.Contains(".prefill.response"))
				{
                    // The session BAS type is recorded before parsing.
                    AusKeyModelFactory.AusKeyViewModel.SessionBASType = BASType;
                    _data = instance.ParseLodgeResponse(Document, "Prefill Response", BASType);

					// To preload BAS form from a prelodge request xml.
					bool bPreload;
					// A missing or unreadable QA_Preload setting leaves bPreload false, so the
					// overlay is skipped.
					bool.TryParse(ConfigurationManager.AppSettings["QA_Preload"], out bPreload);
					if (bPreload)
					{
						var preloadedRequest = PrelodgeRequestPath;
						var obj = instance.ParseLodgeRequest(preloadedRequest, "Prelodge Request");
                        string version = null;
                        // Copies the parsed prelodge request onto the prefilled data; version
                        // receives the message Copy gives back.
                        _data.Copy(obj, out version);
					}
				}
                else if (Document.Contains(".prelodge.response"))
                {
                    //For instance file edit
                    _data = _oldData;
                }
                else if (Document.Contains(".lodge.response"))
                {
                    //For instance file edit
                    _data = _oldData;
				}
                // Failures while binding or clearing the form are swallowed here, so the reset of
                // _prelodged and the Data notification still happen.
                try
                {
                    FactoryLodgeObj.Data = _data;
                    BasFormModelFactory.BasFormViewModel.BindForm();
                    BasFormModelFactory.BasFormViewModel.ClearUI();
                   
                }
                catch (Exception) { }
                if (_data.gst.bExist) { }
				if (_data.fbt.bExist) { }
				if (_data.paygi.bExist) { }
				if (_data.paygw.bExist) { }
				if (_data.intm.bExist) { }
                if (_data.ga.bExist) { }

				_prelodged = false;
				// Raised directly because _data was assigned through the field, which skips the
				// Data setter's notification.
				OnPropertyChanged("Data");
			}
			catch (Exception exp)
			{
				Console.WriteLine(exp.Message);
				
				// The message box appears only when nothing was parsed. Errors after a successful
				// parse go only to the console.
				if(_data == null) MessageView.Show("Failed to parse instance document from ATO.", 
                        "GovConnect Error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
			}

            // These reset on every parse, whether it succeeded or failed. They are set through the
            // properties, so a change notification is raised for each.
            ValidateButtonVisibility = "Visible";
            PrelodgeButtonVisibility = "Hidden";
            LodgeButtonVisibility = "Hidden";
		}
		#endregion

        #endregion
    }
}
