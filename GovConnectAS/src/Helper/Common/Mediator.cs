/*
 * The in-process message bus the view models share. A view model registers a callback for a
 * message; NotifyColleagues calls every callback registered for that message, in the order of
 * registration, with the argument given.
 */
using System;
using System.Collections.Generic;

namespace Helper.Common
{
    /// <summary>
    /// Message keys; each value has its own callback list in Mediator.
    /// </summary>
    public enum ViewModelMessages
    {
        ExitCommand,
        MoveToVersionAndSetting,
        RxBASEnd,
        RxLoadLodgement,
        RxNewBASPrelodge,
        ShowAusKeyCompanyDetailsPage,
        ShowAuskeyPage,
        ShowConformanceTestPage,
        ShowDeclarationPage,
        ShowHistoryResponsePage,
        ShowLandingPage,
        ShowListRequestPage,
        ShowListResponsePage,
        ShowLodgeRequestPage,
        ShowLodgeResponsePage,
        ShowPrefillRequestPage,
        ShowPrefillResponsePage,
        ShowPrelodgeResponsePage,
        ShowStartUpPage,
    }

    public sealed class Mediator
    {
        /// <summary>
        /// One instance for the whole process, created when the class is first used.
        /// </summary>
        private static readonly Mediator _instance = new Mediator();
        /// <summary>
        /// Callback lists keyed by message; every read and write happens under a lock on this
        /// dictionary.
        /// </summary>
        private readonly Dictionary<ViewModelMessages, List<Action<object>>> _colleagues = new Dictionary<ViewModelMessages, List<Action<object>>>();

        public static Mediator Instance
        {
            get { return _instance; }
        }

        public void Register(Action<object> callback, ViewModelMessages message)
        {
            lock (_colleagues)
            {
                List<Action<object>> callbacks;
                // The first registration for a message creates its list. Registering the same
                // callback twice adds it twice, so it then runs twice per notification.
                if (!_colleagues.TryGetValue(message, out callbacks))
                {
                    callbacks = new List<Action<object>>();
                    _colleagues.Add(message, callbacks);
                }
                callbacks.Add(callback);
            }
        }

        public void NotifyColleagues(ViewModelMessages message, object args)
        {
            Action<object>[] callbacks;
            lock (_colleagues)
            {
                List<Action<object>> registered;
                // A message with no registrations is ignored.
                if (!_colleagues.TryGetValue(message, out registered)) return;
                // The copy is invoked outside the lock, so other threads are not blocked while
                // callbacks run; callbacks registered meanwhile are called from the next
                // notification on.
                callbacks = registered.ToArray();
            }
            foreach (Action<object> callback in callbacks)
            {
                // An exception from a callback ends the loop, so later callbacks miss this
                // message.
                callback(args);
            }
        }
    }
}
