/*
 * Describes one form page that failed validation: its display name, its view tag, its relative
 * page address and the failures found on it.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ValidEdit;

namespace Models
{
    public class PageFailed
    {
        private string _pageName;
        private ObservableCollection<ValidationFailure> _validationErrors;
        private ViewTag _tag;
        private Uri _urlPage;

        public string PageName { get { return _pageName; } set { _pageName = value; } }
        /// <summary>
        /// BASPageErrors.Add replaces this collection as a whole rather than editing it.
        /// </summary>
        public ObservableCollection<ValidationFailure> ValidationErrors { get { return _validationErrors; } set { _validationErrors = value; } }
        public ViewTag TagId { get { return _tag; } set { _tag = value; } }
        public Uri UrlPage { get { return _urlPage; } set { _urlPage = value; } }
    }
}
