/*
 * Holds the values for one prefill request as a single shared model kept in the application's
 * resource dictionary, and builds the request document from them. The fields start with built-in
 * defaults that are used until the UI sets them, and each setter raises a change only when the
 * value differs.
 */
using Sbr.Core.Cache;
using Sbr.Core.Client.Windows.ViewModel;
using Sbr.Core.Services.Requester;
using Sbr.Core.Services.Responder;
using Sbr.Windows.Client;
using System;
using System.Windows;
using System.Windows.Controls;
using Xbrl;

namespace Models
{
	/// <summary>
	/// Model holding the details of a prefill request.
	/// </summary>
	public class PrefillRequestModel : ViewModelBase
	{
		private static readonly object SyncRoot = new object();

		/// <summary>
		/// Access to the singleton
		/// </summary>
		public static PrefillRequestModel Model
		{
			get
			{
				// The lock makes the check and the Add one step. Otherwise two threads could both
				// see no entry, and the second Add would throw on the duplicate key.
				// Application.Current must exist.
				lock (SyncRoot)
				{
					// Request the storage
					if (Application.Current.Resources["Models.PrefillRequestModel"] == null)
					{
						Application.Current.Resources.Add("Models.PrefillRequestModel", new PrefillRequestModel());
					}
				}

				return (PrefillRequestModel)Application.Current.Resources["Models.PrefillRequestModel"];
			}
		}

		/// <summary>
		/// DATA
		/// </summary>
		private string _abn = "18083973826"; //Test only
		private DateTime _startDate = DateTime.Parse("2004-10-01");
		private DateTime _endDate = DateTime.Parse("2004-12-31");
		private string _reportID = "9647615814";

		public string Abn
		{
			get
			{
				return this._abn;
			}
			set
			{
				if (this._abn != value)
				{
					this._abn = value;
					this.OnPropertyChanged("Abn");
				}
			}
		}

		public string ReportID
		{
			get
			{
				return this._reportID;
			}
			set
			{
				if (this._reportID != value)
				{
					this._reportID = value;
					this.OnPropertyChanged("ReportID");
				}
			}
		}

		public DateTime StartDate
		{
			get
			{
				return this._startDate;
			}
			set
			{
				if (this._startDate != value)
				{
					this._startDate = value;
					this.OnPropertyChanged("StartDate");
				}
			}
		}

		public DateTime EndDate
		{
			get
			{
				return this._endDate;
			}
			set
			{
				if (this._endDate != value)
				{
					this._endDate = value;
					this.OnPropertyChanged("EndDate");
				}
			}
		}

		public string PrefillRequestDocument()
		{
			BASInstance inst = BASInstance.Instance;
			string fileName = inst.PrefillRequestFileName;

			// Both dates are written as year-month-day with zero padding. The file name comes from
			// the shared BASInstance.
			SBRPrefillBAS sbrPrefill = new SBRPrefillBAS("abn", _abn, _startDate.ToString("yyyy-MM-dd"), _endDate.ToString("yyyy-MM-dd"));
			// The document is built from the field values as they are at the moment of the call.
			return sbrPrefill.CreatePrefillRequest(fileName, "1", _reportID);
		}
	}
}
