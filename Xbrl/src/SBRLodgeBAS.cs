/*
 * Asks the shared BASInstance to build a lodgment request for an ABN-identified reporting party
 * and reports where the file was written. Unlike the list and prefill builders, it adds no
 * contexts itself. It passes the ABN with the fixed scheme abn, the period dates and the
 * intermediary straight to BASInstance.CreateLodgeRequest, then turns the returned status into a
 * path or null.
 */
using System.Windows.Forms;
using Au.Gov.Sbr.Xbrl.Document;

namespace Xbrl
{
	/// <summary>
	/// Creates lodge request instances for an ABN
	/// </summary>
	public class SBRLodgeBAS
	{
		/// <summary>
		/// Intermediary details
		/// </summary>
		private INTObj
			intm;
		/// <summary>
		/// ABN of the reporting party
		/// </summary>
		private string
			strAbnNumber;
		/// <summary>
		/// Report start date
		/// </summary>
		private string
			strStartDate;
		/// <summary>
		/// Report end date
		/// </summary>
		private string
			strEndDate;
		#region Constructors

		/// <summary>
		/// Constructor with standard properties
		/// No intermediary
		/// </summary>
		/// <param name="AbnNumber">ABN of the reporting party</param>
		/// <param name="StartDate">String report start date</param>
		/// <param name="EndDate">String report end date</param>
		public SBRLodgeBAS(string AbnNumber, string StartDate, string EndDate)
		{
			this.strAbnNumber = AbnNumber;
			this.strStartDate = StartDate;
			this.strEndDate = EndDate;
			// A fresh INTObj is stored when there is no intermediary, so intm is not null when
			// handed on from this constructor.
			this.intm = new INTObj();
		} // sbrLodge main constructor

		/// <summary>
		/// Constructor with standard properties and an intermediary
		/// </summary>
		/// <param name="AbnNumber">ABN of the reporting party</param>
		/// <param name="StartDate">String report start date</param>
		/// <param name="EndDate">String report end date</param>
		/// <param name="intm">Intermediary details</param>
		public SBRLodgeBAS(string AbnNumber, string StartDate, string EndDate, INTObj intm)
		{
			this.strAbnNumber = AbnNumber;
			this.strStartDate = StartDate;
			this.strEndDate = EndDate;
			this.intm = intm;
		} // sbrLodge main constructor

		#endregion Constructors

		#region Public methods
		/// <summary>
		/// Create a Lodge Request instance
		/// Assumes that Builder is running
		/// </summary>
		/// <param name="strRequestFile">Lodge request file</param>
		/// <param name="strLodgeOption">Lodge option</param>
		/// <param name="lodgeObj">LodgeObj object with appropriate property settings</param>
		/// <returns>Full filename of the request file, or null on failure</returns>
		public string CreateLodgeRequest(string strRequestFile, string strLodgeOption, LodgeObj lodgeObj)
		{
			try
			{
				BASInstance instance = BASInstance.Instance;

				// lodgeObj and strLodgeOption pass through unchanged, and the scheme is always
				// abn, so this class cannot lodge under a TFN.
				int status = BASInstance.Instance.CreateLodgeRequest(strLodgeOption, strRequestFile,
					lodgeObj, this.strAbnNumber, "abn", this.strStartDate, this.strEndDate, this.intm);

				// Only status 0 yields a path: InstanceDir, a backslash and the file name, so
				// C:\inst and lodge.request give C:\inst\lodge.request. Any other status returns
				// null, so callers must check for null as well as catch exceptions.
				if (status == 0)
				{
					return instance.InstanceDir + '\\' + strRequestFile;
				} // if
				else
					return null;
			} // try
			catch (System.Exception ex)
			{
				throw ex;
			}
		} // CreateLodgeRequest


		#endregion Public methods
	} // class SBRLodgeBAS
} // nsl Xbrl
