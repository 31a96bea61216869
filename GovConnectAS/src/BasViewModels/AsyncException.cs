/*
 * Carries a failed asynchronous service call's exception together with the response view model it
 * belongs to. Every overridable member forwards to the wrapped exception, so handlers that read
 * the message, stack trace or data see the original failure, while Response still gives the call's
 * context.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Sbr.Core.Client.Windows.ViewModel;

namespace BasViewModels
{
    public class AsyncException : Exception
    {
        public AsyncException(ResponseViewModel response, Exception exception)
        {
            _exception = exception;
            _response = response;
        }

        public Exception Exception
        {
            get { return _exception; }
        }

        public ResponseViewModel Response
        {
            get { return _response; }
        }

        /// <summary>
        /// Entries added through this wrapper go into the wrapped exception's own dictionary.
        /// </summary>
        public override IDictionary Data
        {
            get { return _exception.Data; }
        }

        /// <summary>
        /// Returns the innermost cause of the wrapped chain, never this wrapper.
        /// </summary>
        public override Exception GetBaseException()
        {
            return _exception.GetBaseException();
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _exception.GetObjectData(info, context);
        }

        public override string HelpLink
        {
            get { return _exception.HelpLink; }
            set { _exception.HelpLink = value; }
        }

        public override string Message
        {
            get { return _exception.Message; }
        }

        public override string Source
        {
            get { return _exception.Source; }
            set { _exception.Source = value; }
        }

        /// <summary>
        /// Reports where the wrapped exception was thrown, not where this wrapper was thrown.
        /// </summary>
        public override string StackTrace
        {
            get { return _exception.StackTrace; }
        }

        public override string ToString()
        {
            return _exception.ToString();
        }

        private readonly ResponseViewModel _response;
        private readonly Exception _exception;
        
    }
}
