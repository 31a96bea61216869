/*
 * Stand-in for the SBR XBRL library (error part): a validation error found in a document and the
 * exception thrown when an instance file can't be read.
 */
using System;

namespace Au.Gov.Sbr.Xbrl.Error
{
    public class SBRValidationError
    {
        public string ErrorCode { get; }
        public string DetailedDescription { get; }

        public SBRValidationError(string errorCode, string detailedDescription)
        {
            ErrorCode = errorCode;
            DetailedDescription = detailedDescription;
        }
    }

    public class SBRException : Exception
    {
        public SBRException(string message, Exception inner = null) : base(message, inner) { }
    }
}
