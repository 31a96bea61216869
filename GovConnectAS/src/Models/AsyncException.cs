/*
 * Carries a failed response view model together with the exception raised while sending it, so the
 * completion handler can tell which response failed. The message, stack trace, source, help link,
 * data and string form all delegate to the inner exception, so logs and displays show the original
 * error. The base constructor is called with no message and no inner exception.
 */
using System;
using System.Runtime.Serialization;
using Sbr.Core.Client.Windows.ViewModel;

namespace Models
{
    public class AsyncException : Exception {
        private ResponseViewModel _response;

        private Exception _exception;
        
        public AsyncException(ResponseViewModel response, Exception exception) : base() {
            _exception = exception;
            _response = response;
        }
        public Exception Exception {
            get { return _exception; }
        }

        public ResponseViewModel Response {
            get { return _response; }
        }

        public override System.Collections.IDictionary Data {
            get { return _exception.Data; }
        }

        public override Exception GetBaseException() {
            return _exception.GetBaseException();
        }

        /// <summary>
        /// Serialization writes the inner exception's data in place of this wrapper's own.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
             _exception.GetObjectData(info,context);
        }

        public override string HelpLink {
            get { return _exception.HelpLink; }
            set { _exception.HelpLink = value; }
        }

        public override string Message {
            get { return _exception.Message; }
        }

        public override string Source {
            get { return _exception.Source; }
            set { _exception.Source = value; }
        }

        public override string StackTrace {
            get { return _exception.StackTrace; }
        }

        public override string ToString() {
            return _exception.ToString();
        }
    }
}
