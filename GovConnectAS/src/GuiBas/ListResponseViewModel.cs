/*
 * Holds the report entries parsed from a list response and the user's choice among them. Assigning
 * Document runs DoParse, which asks BASInstance to parse the text into entries, replaces the
 * collection and its default view, and raises change notifications. Selecting an entry through
 * ReportEntrySelected records it in CurrentSelected and shows the OK action. The OK command then
 * reports whether the current entry still needs processing. A single shared instance is kept in
 * the application resources under a fixed key.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;
using Views;
using Xbrl;
using GuiBas;
using Sbr.Core.Client.Windows.ViewModel;
using Sbr.Core.Client.Windows.PelvetroData;

namespace GuiBas
{
    public class ListResponseViewModel : INotifyPropertyChanged
    {
        ObservableCollection<ReportEntry> reportEntries = new ObservableCollection<ReportEntry>();
        ICollectionView reportEntriesCV;
        private static object syncRoot = new object();

        public static ListResponseViewModel Model
        {
            get
            {
                string key = "GuiBas.ListResponseViewModel";
                // The lock keeps the existence check and the Add together, so concurrent callers
                // still create only one instance.
                lock (syncRoot)
                {
                    if (Application.Current.Resources[key] == null)
                    {
                        Application.Current.Resources.Add(key, new ListResponseViewModel());
                    }
                }
                return (ListResponseViewModel)Application.Current.Resources[key];
            }
        }

        public ListResponseViewModel()
        {
            ReportEntries = new ObservableCollection<ReportEntry>();
            ReportEntriesCV = CollectionViewSource.GetDefaultView(this.reportEntries);
            // Selecting an entry stores it and makes OK visible. The OK command can run only once
            // CurrentSelected is non-null.
            ReportEntrySelected = new Helper.Commands.DelegateCommand<ReportEntry>(
                new Action<ReportEntry>((obj) =>
                {
                    this.CurrentSelected = obj;
                    this.IsOkVisible = true;
                }));
            // CanExecute follows CurrentSelected, and Execute runs ExecuteDoApplyCmd.
            doApply = new BasViewModels.SimpleCommand()
            {
                CanExecuteDelegate = x => CanExecuteDoApplyCmd,
                ExecuteDelegate = x => ExecuteDoApplyCmd()
            }; 
        }

        public ObservableCollection<ReportEntry> ReportEntries
        {
            get { return reportEntries; }
            set
            {
                reportEntries = value;
				ReportEntriesCV = CollectionViewSource.GetDefaultView(this.reportEntries);
				// Position -1 leaves the view with no current item until the user picks one.
				ReportEntriesCV.MoveCurrentToPosition(-1);
                NotifyChanged("ReportEntries");
            }
        }
        public string ReportId
        {
            // ReportId, StartDate and EndDate fall back only when the list is empty; once entries
            // exist they read CurrentSelected, so an entry must be selected first.
            get { return ReportEntries.Count > 0 ? CurrentSelected.GovernmentGeneratedIdentifier : string.Empty; }
        }
        public DateTime StartDate
        {
            get
            {
                // With no entries, the range defaults to one month before now through now;
                // otherwise the selected entry's period strings are parsed with DateTime.Parse.
                if (ReportEntries.Count == 0) { return DateTime.Now.AddMonths(-1); }
                return DateTime.Parse(CurrentSelected.PeriodStart);
            }
        }
        public DateTime EndDate
        {
            get
            {
                if (ReportEntries.Count == 0) { return DateTime.Now; }
                return DateTime.Parse(CurrentSelected.PeriodEnd);
            }
        }

        public ICollectionView ReportEntriesCV
        {
            get { return reportEntriesCV; }
            set
            {
                reportEntriesCV = value;
                NotifyChanged("ReportEntriesCV");
            }
        }
        #region INotifyProperty member

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises one PropertyChanged event for each name given, in the order given.
        /// </summary>
        protected virtual void NotifyChanged(params string[] propertyNames)
        {
            foreach (var propertyName in propertyNames)
            {

                OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, e);
            }
        }

        #endregion

        public System.Windows.Input.ICommand ReportEntrySelected { get; private set; }

        System.Windows.Input.ICommand prefillCommand;
        public System.Windows.Input.ICommand PrefillCommand
        {
            get
            {
                if (this.prefillCommand == null) prefillCommand = new BasViewModels.SimpleCommand();
                return this.prefillCommand;
            }
        }
        private void prefillOperation(object obj)
        {
        }
		System.Windows.Input.ICommand doApply = null;
		public System.Windows.Input.ICommand OkApply { get { return doApply; } }
		public void ExecuteDoApplyCmd()
		{
		    // Reads the collection view's current item. An entry whose process status is not "DSP"
		    // gets a warning; a "DSP" entry shows its government generated identifier.
		    ReportEntry entry = reportEntriesCV.CurrentItem as ReportEntry;
		    if (entry.ProcessStatus != "DSP")
		        MessageView.Show("The report had been submitted. No need to process.", 
                    "Pelvetro SBR Client Warning", MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.OK);
		   else MessageView.Show(entry.GovernmentGeneratedIdentifier.ToString(), "Selected Item",
		    MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
		}
		public bool CanExecuteDoApplyCmd
		{
			get
			{
			    if (this.CurrentSelected != null) return true;
			    else return false;
			}
		}

		private bool _isOkVisible = false;
		public bool IsOkVisible
		{
			get { return _isOkVisible; }
			set
			{
				if (this._isOkVisible != value)
				{
					this._isOkVisible = value;
					NotifyChanged("IsOkVisible");
				}
			}
		}
        public ReportEntry CurrentSelected { get; set; }
        
        private void DoParse()
        {
            // A fresh collection is built on every parse, so entries from an earlier document are
            // dropped and the view starts with no current item, no selection and no OK.
            this.ReportEntries = new ObservableCollection<ReportEntry>();
            this.CurrentSelected = null;
            this.IsOkVisible = false;
            System.Collections.Generic.IDictionary<string, ReportEntry> entries = null;
            BASInstance inst = BASInstance.Instance;
            if (inst != null)
            {
                // Entries come back keyed by string; only the values are added, in the
                // dictionary's enumeration order.
                entries = inst.ParseListResponse(_document);
                foreach (var entry in entries)
                {
                    this.reportEntries.Add(entry.Value);
                }
            }
            else
            {
                MessageView.Show("Error when parsing list response file", "Pelvetro SBR BAS Clien Errors",
                    MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
            }
            // The view is rebuilt for the filled collection so bindings to ReportEntriesCV show
            // the new entries.
            this.ReportEntriesCV = CollectionViewSource.GetDefaultView(this.reportEntries);

            this.NotifyChanged("ReportEntries");
            this.NotifyChanged("ReportEntriesCV");
        }

        private String _document;
        public string Document
        {
            get { return _document; }
            set
            {
                // Parsing runs only when the text actually changes; assigning the same string
                // keeps the current entries.
                if (this._document != value)
                {
                    this._document = value;
                    this.DoParse();
                }
            }
        }
    }
}
