/*
 * Represents one PAYG instalment variation reason choice: a code and its description, looked up in
 * a static table. Selecting an instance writes its trimmed code into the shared Field, which is
 * how the choice reaches the lodge data. KeyCollection lists the available codes for building the
 * choices.
 */
using System.Collections.Generic;

using Sbr.Core.Client.Windows.ViewModel;

namespace BasViewModels
{
    class PaygiVariationReason : ViewModelBase
    {
        #region fields
        private static readonly IDictionary<string, string> VariationReasonCollection;
        private string _Term;
        private string _Description;
        private bool   _isSelected = false;
        /// <summary>
        /// This field is static, so every instance writes into the same one. It must be assigned
        /// before a selection is made, or the choice is not saved.
        /// </summary>
        private static Xbrl.FieldAttr _field;
        #endregion

        #region property
        public static Xbrl.FieldAttr Field { get { return _field; } set { _field = value; } }
        public string Value { get { return _Term; } set { _Term = value; } }
        public string Reason { get { return _Description; } set { _Description = value; } }
        #endregion

        #region constructor
        public PaygiVariationReason(string text)
        {
            Value = text;
            // Throws KeyNotFoundException when text is not a key, so instances are built from
            // KeyCollection entries.
            Reason = VariationReasonCollection[text];
        }
        #endregion

        #region getter/setter methods
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }

            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    // Only selecting writes; clearing a selection leaves Field unchanged.
                    // Selecting the blank "  " entry trims it to an empty string.
                    if (_isSelected && Field != null)
                    {
                        // save this to SBR file
                        Field.Value = Value.Trim();
                    }
                    OnPropertyChanged("IsSelected");
                }

            }
        }
        #endregion

        #region methods

        //for readonly data, ie., do not change
        public static System.Collections.Generic.ICollection<string> KeyCollection
        { get { return VariationReasonCollection.Keys; } }

        /// <summary>
        /// Runs once before first use. The field has no initializer, so the null check passes and
        /// the table is filled. Dictionary does not guarantee that KeyCollection enumerates keys in
        /// insertion order.
        /// </summary>
        static PaygiVariationReason()
        {
            if (VariationReasonCollection == null)
            {
                VariationReasonCollection = new System.Collections.Generic.Dictionary<string, string>();

                //This is first empty choice which does not have any input and output
                VariationReasonCollection["  "] = "";
                // Descriptions keep their leading space; only the code is trimmed when it is
                // saved.
                VariationReasonCollection["21"] = " Change in investments";
                VariationReasonCollection["22"] = " Current business structure not continuing";
                VariationReasonCollection["23"] = " Significant change in trading conditions";
                VariationReasonCollection["24"] = " Internal business restructure";
                VariationReasonCollection["25"] = " Change in legislation or product mix";
                VariationReasonCollection["26"] = " Financial market changes";
                VariationReasonCollection["27"] = " Use of income tax losses";
                VariationReasonCollection["33"] = " Variation due to entering or exiting a consolidated group";
                VariationReasonCollection["34"] = " TO BE ADDED ...";  //Not Found from the UI Chart.
                VariationReasonCollection["75"] = " TO BE ADDED ...";  //Not Found from the UI Chart.
            }
        }

        #endregion
    }
}
