/*
 * One tab of a tab strip: its caption, view tag, page address and form model, and whether the
 * tab is flagged as in error. HasError raises a change notification so the tab header follows it.
 */
using System;
using System.ComponentModel;
using BasViewModels.Controller;

namespace Models
{
    public class TabProxy : INotifyPropertyChanged
    {
        private bool _hasError;

        public string TabName { get; set; }
        public ViewTag ViewTagId { get; set; }
        public Uri UrlPage { get; set; }
        public IFormModel IForm { get; set; }

        public bool HasError
        {
            get { return _hasError; }
            set
            {
                if (_hasError != value)
                {
                    _hasError = value;
                    PropertyChangedEventHandler h = PropertyChanged;
                    if (h != null) h(this, new PropertyChangedEventArgs("HasError"));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
