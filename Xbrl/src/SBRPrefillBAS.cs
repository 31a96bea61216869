/*
 * Builds a prefill-request document for one reporting party, writes it to a file and returns that
 * file's full path. The constructors store the scheme, entity identifier, period dates and
 * intermediary. CreatePrefillRequest adds a reporting-party context to a fresh context dictionary,
 * plus an intermediary context when one exists. It then passes both, with the branch code and
 * government generated identifier, to BASInstance.CreatePrefillRequest. The steps mirror the
 * list-request builder, but the returned path comes from the instance's InstanceDir.
 */
using System.Collections.Generic;
using Au.Gov.Sbr.Xbrl.Document;
using Au.Gov.Sbr.Xbrl.Metadata;
using Au.Gov.Sbr.Xbrl.Session;

namespace Xbrl
{
	public class SBRPrefillBAS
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
		public SBRPrefillBAS(string strScheme, string strEntityId, string StartDate, string EndDate)
		{
			this.strScheme = strScheme;
			this.strEntityId = strEntityId;
			this.strStartDate = StartDate;
			this.strEndDate = EndDate;
			// Without an intermediary a fresh INTObj is stored, so CreatePrefillRequest can read
			// intm.bExist directly.
			this.intm = new INTObj();
		} // sbrPrefill main constructor

		/// <summary>
		/// Constructor with standard properties
		/// </summary>
		/// <param name="strScheme">Identifier scheme, abn or tfn</param>
		/// <param name="strEntityId">Entity identifier</param>
		/// <param name="StartDate">String report start date</param>
		/// <param name="EndDate">String report end date</param>
		/// <param name="intm">Intermediary details</param>
		public SBRPrefillBAS(string strScheme, string strEntityId, string StartDate, string EndDate, INTObj intm)
		{
			this.strScheme = strScheme;
			this.strEntityId = strEntityId;
			this.strStartDate = StartDate;
			this.strEndDate = EndDate;
			this.intm = intm;
		} // sbrPrefill main constructor
		#endregion Constructors

		#region Public methods
		/// <summary>
		/// Create a Prefill Request instance
		/// Requires builder instance
		/// </summary>
		/// <param name="strOrgBranchCode">Standard SBR detail</param>
		/// <param name="strGovtGenId">Government generated identifier</param>
		/// <param name="strRequestFile">Requested filename, should be '.request' extension</param>
		/// <returns>Full filename of the request file</returns>
		public string CreatePrefillRequest(string strRequestFile, string strOrgBranchCode, string strGovtGenId)
		{
			try
			{
				BASInstance instance = BASInstance.Instance;

				// Set the schema type
				SBRDocument document = SBRDocumentFactory.GetInstance("Prefill Request");

				// A new empty dictionary is made on each call and handed to each AddContext call
				// and then to CreatePrefillRequest, so one request's contexts are not reused by
				// the next.
				IDictionary<string, SBRContext> contextDictionary = new Dictionary<string, SBRContext>();

				// Only the exact lowercase strings abn and tfn are accepted; anything else,
				// including null, throws before any context is added.
				if (this.strScheme == "abn" || this.strScheme == "tfn")
				{
					instance.AddContext("RP01", this.strEntityId, this.strScheme,
						"RP", this.strStartDate, this.strEndDate, document, contextDictionary);
				}
				else
				{
					string errormsg = string.Format("CreatePrefillRequest(): scheme '{0}' is not supported", this.strScheme);

					throw new System.Exception(errormsg);
				}

				if (this.intm.bExist)
				{
					// The intermediary gets context id and role INT, while the reporting party
					// uses id RP01 and role RP. RP01 is passed again to CreatePrefillRequest, so
					// the two must stay in step.
					this.intm.strContextId = "INT";

					instance.AddContext(this.intm.strContextId, this.intm.strEntityId, this.intm.strEntityScheme,
						"INT", this.strStartDate, this.strEndDate, document, contextDictionary);
				}

				// Create a prefill request instance
				instance.CreatePrefillRequest("RP01", strOrgBranchCode, strGovtGenId,
					strRequestFile, document, contextDictionary, this.intm);

				// Joins InstanceDir and the requested file name with a backslash; for example
				// C:\inst and bas.request give C:\inst\bas.request.
				return instance.InstanceDir + '\\' + strRequestFile;

			} // try
			catch (System.Exception ex)
			{
				throw ex;
			}
		} // CreatePrefillRequest
		#endregion Public methods
	} // class SBRPrefillBAS
} // nsl Xbrl
