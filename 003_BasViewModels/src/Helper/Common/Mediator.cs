/*
 * The in-process message bus the view models share. A view model registers a callback for a
 * message; NotifyColleagues calls every callback registered for that message, in the order of
 * registration, with the argument given.
 */
using System;
using System.Collections.Generic;

namespace Helper.Common
{
    public enum ViewModelMessages
    {
        AllowAuskeyAccess,
        ApplicationExit,
        CanNavigateToMyAccount,
        Close,
        CloseApp,
        CloseCurrentTabPage,
        DisplayRequest,
        Exit,
        ExitCommand,
        FilterSelectListView,
        ListRequestLoad,
        LoadAusKeyComplete,
        LodgeNow,
        LodgementReset,
        MoveToVersionAndSetting,
        MovetoBASForm,
        NavToPrefillResponse,
        NavigatePage,
        NavigateToMyAccount,
        NextPage,
        PrefillRequest,
        Prelodge,
        QuitGovConnect,
        RequestExit,
        RxBASEnd,
        RxLoadLodgement,
        RxNewBASPrelodge,
        Saved,
        ShowActionsPage,
        ShowAusKeyCompanyDetailsPage,
        ShowAuskeyPage,
        ShowBasFormView,
        ShowConformanceTestPage,
        ShowDeclarationPage,
        ShowHistoryResponsePage,
        ShowLandingPage,
        ShowListRequestPage,
        ShowListResponsePage,
        ShowLodgeRequestPage,
        ShowLodgeResponsePage,
        ShowNoNetSoftwareSubscriptionID,
        ShowPrefillRequestPage,
        ShowPrefillResponsePage,
        ShowPrelodgeResponsePage,
        ShowQaListView,
        ShowSchedules,
        ShowStartUpPage,
        ShutDownRequested,
        SoftwareIDButtonClicked,
        ToImportBasFile,
        ToQaReminder,
        TxLodgement,
        TxLogout,
        TxPrelodge,
    }

    public sealed class Mediator
    {
        private static readonly Mediator _instance = new Mediator();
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
                if (!_colleagues.TryGetValue(message, out registered)) return;
                callbacks = registered.ToArray();
            }
            foreach (Action<object> callback in callbacks)
            {
                callback(args);
            }
        }
    }
}
