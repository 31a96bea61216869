/*
 * Holds one reported item for a business as plain strings. Every property simply stores and
 * returns its field except ProcessStatus, whose getter translates the stored status code through
 * FormStatus.Description.
 */
using System.Collections.Generic;

namespace Xbrl
{
  public class ReportEntry
  {
    private string entityId;
    private string entityScheme;
    private string govtGenId;
    private string reportNameText;
    private string variationCode;
    private string processStatus;
    private string paymentDueDate;
    private string lodgmentDueDate;
    private string periodStart;
    private string periodEnd;

    #region Constructor

    public ReportEntry()
    {
    }

    #endregion

    #region Properties

    public string GovernmentGeneratedIdentifier
    {
      get { return govtGenId; }
      set { govtGenId = value; }
    }

    public string EntityScheme
    {
      get { return entityScheme; }
      set { entityScheme = value; }
    }

    public string EntityId
    {
      get { return entityId; }
      set { entityId = value; }
    }

    public string ReportName
    {
      get { return reportNameText; }
      set { reportNameText = value; }
    }

    public string VariationCode
    {
      get { return variationCode; }
      set { variationCode = value; }
    }

    public string PeriodStart
    {
      get { return periodStart; }
      set { periodStart = value; }
    }

    public string PeriodEnd
    {
      get { return periodEnd; }
      set { periodEnd = value; }
    }

    public string ProcessStatus
    {
      // The getter returns the description, not the stored code: setting FIN and then reading
      // gives Processed, and the raw code cannot be read back through this property.
      get { return Xbrl.ReportEntry.FormStatus.Description(processStatus); }
      set { processStatus = value; }
    }

    public string PaymentDueDate
    {
      get { return paymentDueDate; }
      set { paymentDueDate = value; }
    }

    public string LodgmentDueDate
    {
      get { return lodgmentDueDate; }
      set { lodgmentDueDate = value; }
    }

    #endregion

    public class FormStatus
    {
      /// <summary>
      /// Built on the first Description call and kept for the life of the process; it holds seven
      /// codes although its capacity is 32.
      /// </summary>
      private static IDictionary<string, string> Collection;

      // http://www.sbr.gov.au/reporting/coded-values/document/process-status
      public static string Description(string term)
      {
        if (Collection == null)
        {
          Collection = new Dictionary<string, string>(32);
          Collection["DSP"] = "New";
          Collection["GEN"] = "Pending DGST Amount";
          Collection["RCVD"] = "Lodged";
          Collection["EXCL"] = "Excluded";
          Collection["FIN"] = "Processed";
          Collection["CANC"] = "Cancelled";
          Collection["DISC"] = "Discontinued";
        } // if

        // A null or empty code gives an empty string. A code not in the table makes the dictionary
        // indexer throw KeyNotFoundException, which reaches whoever read ProcessStatus.
        return string.IsNullOrEmpty(term) ? string.Empty : Collection[term];
      }
    }
  }
} // nsl Xbrl
