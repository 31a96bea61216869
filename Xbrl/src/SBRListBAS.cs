/*
 * Builds a list-request document for one reporting party, writes it to a file and returns that
 * file's full path. The constructors only store the scheme, entity identifier, period dates and
 * intermediary. CreateListRequest takes the shared BASInstance and adds a reporting-party context
 * to one context dictionary, plus an intermediary context when one exists. It then hands the
 * document and dictionary to BASInstance.CreateListRequest. The returned path comes from the
 * session's configured output directory.
 */
using System.Collections.Generic;
using Au.Gov.Sbr.Xbrl.Document;
using Au.Gov.Sbr.Xbrl.Metadata;
using Au.Gov.Sbr.Xbrl.Session;

namespace Xbrl
{
	public class SBRListBAS
	{
		/// <summary>
		/// Intermediary details
		/// </summary>
		private INTObj
			intm;
		/// <summary>
		/// Identifier scheme, abn or tfn
		/// </summary>
		private string
			strScheme;
		/// <summary>
		/// Entity identifier
		/// </summary>
		private string
			strEntityId;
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
		/// <param name="strScheme">Identifier scheme, abn or tfn</param>
		/// <param name="strEntityId">Entity identifier</param>
		/// <param name="StartDate">String report start date</param>
		/// <param name="EndDate">String report end date</param>
		public SBRListBAS(string strScheme, string strEntityId, string StartDate, string EndDate)
		{
			this.strScheme = strScheme;
			this.strEntityId = strEntityId;
			this.strStartDate = StartDate;
			this.strEndDate = EndDate;
			// Gives intm a value even without an intermediary, so CreateListRequest can read
			// intm.bExist without a null check.
			this.intm = new INTObj();
		} // sbrList main constructor

		/// <summary>
		/// Constructor with standard properties and an intermediary
		/// </summary>
		/// <param name="strScheme">Identifier scheme, abn or tfn</param>
		/// <param name="strEntityId">Entity identifier</param>
		/// <param name="StartDate">String report start date</param>
		/// <param name="EndDate">String report end date</param>
		/// <param name="intm">Intermediary details</param>
		public SBRListBAS(string strScheme, string strEntityId, string StartDate, string EndDate, INTObj intm)
		{
			this.strScheme = strScheme;
			this.strEntityId = strEntityId;
			this.strStartDate = StartDate;
			this.strEndDate = EndDate;
			this.intm = intm;
		} // sbrList main constructor

		#endregion Constructors

		#region Public methods
		/// <summary>
		/// Create a List Request instance
		/// This method assumes that the builder module is running
		/// </summary>
		/// <param name="strListReqFile">request file to be created</param>
		/// <param name="strSearchCriteria">standard SBR search detail</param>
		/// <param name="branchCode">standard SBR search detail</param>
		/// <returns>Full filename of the request file</returns>
		public string CreateListRequest(string strListReqFile,
			string strSearchCriteria, string branchCode)
		{
			try
			{
				BASInstance instance = BASInstance.Instance;

				// Set the schema type
				SBRDocument document = SBRDocumentFactory.GetInstance("List Request");

				IDictionary<string, SBRContext> contextDictionary = new Dictionary<string, SBRContext>();

				// The comparison is exact and case-sensitive, so ABN, a null scheme or one with
				// spaces falls to the else branch and throws before any context is added.
				if (this.strScheme == "abn" || this.strScheme == "tfn")
				{
					// The id RP01 is passed again to the CreateListRequest call below, so the two
					// must change together.
					instance.AddContext("RP01", this.strEntityId, this.strScheme,
						"RP", this.strStartDate, this.strEndDate, document, contextDictionary);
				}
				else
				{
					string errormsg = string.Format("CreateListRequest(): scheme '{0}' is not supported", this.strScheme);

					throw new System.Exception(errormsg);
				}

				// The reporting-party context is added first; the intermediary context joins the
				// same dictionary and shares the reporting party's period dates.
				if (this.intm.bExist)
				{
					// The context id is set on the intermediary object before its context is
					// added, so the id in that object matches the context handed on with it.
					this.intm.strContextId = "INT";

					instance.AddContext(this.intm.strContextId, this.intm.strEntityId, this.intm.strEntityScheme,
						"INT", this.strStartDate, this.strEndDate, document, contextDictionary);
				}

				// Create a list request instance
				instance.CreateListRequest("RP01", strSearchCriteria,
					branchCode, strListReqFile, document, contextDictionary, this.intm);

				// Joins the configured output directory and the file name with a backslash; for
				// example C:\out and list.request give C:\out\list.request.
				return SBRSession.ConfigurationProperties[ConfigurationProperty.INSTANCE_OUTPUT_DIR] + '\\' + strListReqFile;        // return the full filename
			} // try
			catch (System.Exception ex)
			{
				// Any exception, including the unsupported-scheme one, reaches the caller, and no
				// path is returned.
				throw ex;
			}
		} // CreateListRequest
		#endregion Public methods

	} // class SBRList
} // nsl Xbrl
