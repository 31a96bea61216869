/*
 * Supplies the About box with the product title, product name and version, all read through
 * reflection when the view model is constructed.
 */
using System;
using System.Windows;
using System.Reflection;

using Models;

namespace BasViewModels
{
    internal class AboutViewModel : ViewModelBase
    {
        /// <summary>
        /// The fields are static, so all instances share them and each construction overwrites
        /// them.
        /// </summary>
        static string _title = null;
        static string _version = null;
        static string _productName = null;
        static string _message = null;

        //-----------------------------------
        // Constructor

        public AboutViewModel()
        {
            // GetEntryAssembly returns null when there is no managed entry point; in that case all
            // three values stay as they were.
            Assembly assembly = Assembly.GetEntryAssembly();
            if (assembly != null)
            {
                object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes != null && attributes.Length > 0)
                {
                    _title = ((AssemblyTitleAttribute)attributes[0]).Title;
                }

                attributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes != null && attributes.Length > 0)
                {
                    _productName = ((AssemblyProductAttribute)attributes[0]).Product;
                }

              // The version comes from the assembly that contains this class, not from the entry
              // assembly read above.
              Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
              _version = version.ToString();

            }
        }

        public string AboutTitle { get { return _title; } }
        public string AboutProduct { get { return _productName; } }
        public string AboutVersion { get { return "Version " +_version; } }

    }

}
