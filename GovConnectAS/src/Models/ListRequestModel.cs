/*
 * Model holding the details of a list request, kept like PrefillRequestModel as one shared
 * instance in the application resources. ListRequestDocument writes the request for every
 * statement of the ABN over the last year and returns the file written.
 */
using System;
using System.Windows;
using Sbr.Core.Client.Windows.ViewModel;
using Xbrl;

namespace Models
{
    public class ListRequestModel : ViewModelBase
    {
        private static readonly object SyncRoot = new object();

        public static ListRequestModel Model
        {
            get
            {
                lock (SyncRoot)
                {
                    if (Application.Current.Resources["Models.ListRequestModel"] == null)
                    {
                        Application.Current.Resources.Add("Models.ListRequestModel", new ListRequestModel());
                    }
                }

                return (ListRequestModel)Application.Current.Resources["Models.ListRequestModel"];
            }
        }

        private string _abn;
        private DateTime _startDate = DateTime.Today.AddYears(-1);
        private DateTime _endDate = DateTime.Today;

        public string Abn
        {
            get { return this._abn; }
            set
            {
                if (this._abn != value)
                {
                    this._abn = value;
                    this.OnPropertyChanged("Abn");
                }
            }
        }

        public string ListRequestDocument()
        {
            BASInstance inst = BASInstance.Instance;
            SBRListBAS sbrList = new SBRListBAS("abn", _abn, _startDate.ToString("yyyy-MM-dd"), _endDate.ToString("yyyy-MM-dd"));
            return sbrList.CreateListRequest(inst.ListRequestFileName, "All", string.Empty);
        }
    }
}
