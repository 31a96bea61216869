/*
 * Starts the application as a single instance per Windows session and shows the main view. It then
 * runs startup checks on a background worker while a modal progress window blocks. Offline, the
 * worker loads the saved keystore, asks the verification view model whether the customer is
 * registered, and builds the navigation view model. If the check fails, the main view is hidden
 * and a verification window takes over; closing it either reveals the main view or shuts the
 * application down. Proxy and certificate settings are applied once, in the static constructor.
 */
using System;

using System.Configuration;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using Sbr.Core.Client.Windows.Properties;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.ComponentModel;
using System.Threading;
using Views;
using System.Diagnostics;
using Sbr.Core.Client.Windows.PelvetroData;
using ABR.SecurityTokenManager;
using Abr.AuskeyManager.KeyStore;
using System.Net;

namespace Sbr.Core.Client.Windows
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Used to bring an already running instance's window to the front.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// Shared between the UI thread and the worker. ok is written in DoWork and read in Verify
        /// only after the progress dialog returns.
        /// </summary>
        private static bool ok = false;
        private static ProgressView progressWindow = null;
        private static BasClientView view = null;
        private static BasViewModels.NavigationViewModel vm = null;

        /// <summary>
        /// Runs before any other use of App, so the proxy is set before any web service call. The
        /// certificate callback is process-wide and accepts a server certificate only when there
        /// are no SSL policy errors.
        /// </summary>
        static App()
        {
            ProxySetup();

            System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) => errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Returns false when the preference cannot be retrieved or any call throws; the out state
        /// is ignored.
        /// </summary>
        private static bool IsValidCustomer()
        {
            try
            {
                int sbrAsid;

                string uri;

                if (BasViewModels.VerificationViewModel.RetrievePreference(out sbrAsid, out uri))
                {
                    int state;

                    return BasViewModels.VerificationViewModel.IsValidSbrCustomer(sbrAsid, uri, out state);
                }
            }
            catch (Exception)
            {

            }

            return false;
        }

        /// <summary>
        /// Looks for another process with the same name; only one in the same session triggers the
        /// handoff to it, so users in other sessions each get their own instance.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            Process currentProcess = Process.GetCurrentProcess();

            Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);

            foreach (Process process in processes)
            {
                if (process.Id == currentProcess.Id)
                { continue; }

                if (process.SessionId == currentProcess.SessionId)
                {
                    SetForegroundWindow(process.MainWindowHandle);

                    Current.Shutdown();

                    return;
                }
            }
            
            // Call base implementation.
            base.OnStartup(e);

            // Creates and shows main window.
            view = new BasClientView();
            view.Show();
            Verify();
        }

        /// <summary>
        /// Runs on the worker thread and touches the progress window and main view only through
        /// their Dispatchers.
        /// </summary>
        private static void DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(500);

                #region get the appsettings properties from the config
                // Offline only; in online mode the key is loaded from the startup view's OnLoaded
                // instead.
                if (!PelvetroCredential.IsOnline())
                    BasViewModels.Factories.StartUpFactory.StartUpViewModel.LoadAusKey(); 
                #endregion

                ok = IsValidCustomer();

                // The navigation view model is built and published through the factory before the
                // main view loads it.
                vm = new BasViewModels.NavigationViewModel();
                BasViewModels.Factories.NavigationModelFactory.NavigationViewModel = vm;

                if (progressWindow != null)
                {
                    // Setting DialogResult ends the ShowDialog call in Verify, which is what lets
                    // Verify go on to read ok.
                    progressWindow.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                    {
                         progressWindow.DialogResult = true;
                   
                         progressWindow.Close();
                    }));
                }

                if (view != null)
                {
                    view.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                    {
                        view.LoadPage(vm);
                    }));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);

                if (progressWindow != null)
                {
                    progressWindow.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                    {
                        if (progressWindow.IsVisible)
                        {
                            progressWindow.Close();
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Blocks in the progress window's ShowDialog until DoWork closes it, so ok is final by the
        /// time it is checked. Because progressWindow is never reset, a second call skips the
        /// worker and only re-reads ok.
        /// </summary>
        private static void Verify()
        {
            BackgroundWorker worker = new BackgroundWorker();
                
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(DoWork);

            if (!worker.IsBusy)
            {
                if (progressWindow == null)
                {
                    progressWindow = new ProgressView();
                    worker.RunWorkerAsync();                
                    progressWindow.ShowDialog();
                }    
            }
            if (!ok)
            {
                view.Hide();
                VerificationWindow window = new VerificationWindow();

                BasViewModels.VerificationViewModel vvm = new BasViewModels.VerificationViewModel(window.customerFrame.NavigationService);

                BasViewModels.Factories.VerificationModelFactory.VerificationViewModel = vvm;

                window.DataContext = vvm;
                window.Loaded += vvm.OnWindowLoaded;
                
                // While verification is shown, it becomes the main window; the Closed handler
                // restores the main view.
                Current.MainWindow = window;

                // Shows the main view if verification succeeded; otherwise it closes the view and
                // shuts the application down.
                window.Closed += (sender, arg) => 
                {
                    Current.MainWindow = view;
                    if (vvm.IsOk)
                    { 
                        view.Show();
                    }
                    else
                    {
                        view.Close();
                        Current.Shutdown();
                    }
                };
                window.Show();
            }
        }

        /// <summary>
        /// As we are using a proxy, then we need to set it; regardless of the setting in the Browser.
        /// This must be called BEFORE any web services are called.
        /// </summary>
        private static void ProxySetup()
        {
            bool online = false;
            bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["Online"], out online);

            //Only set the PROXY if we are online!
            if (online)
            {
                bool isProxyUsed = false;
                bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["IsProxyUsed"], out isProxyUsed);

                if (isProxyUsed)
                {
                    try
                    {
                        string ProxyDomain = System.Configuration.ConfigurationManager.AppSettings["ProxyDomain"];
                        string ProxyUsername = System.Configuration.ConfigurationManager.AppSettings["ProxyUsername"];
                        string ProxyPassword = System.Configuration.ConfigurationManager.AppSettings["ProxyPassword"];
                        string ProxyPort = System.Configuration.ConfigurationManager.AppSettings["ProxyPort"];
                        string ProxyHost = System.Configuration.ConfigurationManager.AppSettings["ProxyHost"];
                        WebRequest.DefaultWebProxy = new WebProxy(ProxyHost, Int32.Parse(ProxyPort))
                        {
                            Credentials = new NetworkCredential(ProxyUsername, ProxyPassword, ProxyDomain)
                        };
                    }
                    catch (Exception ex)
                    {
                        Views.MessageView.Show(
                            ex.Message,
                            "Northwind GovConnect Warning",
                            MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.OK);
                    }
                }
            }
        }
    }
}
