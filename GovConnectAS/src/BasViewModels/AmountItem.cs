/*
 * Wraps one form field for binding. Reads of editability, visibility, tooltip and text go through
 * the static LodgeObj helpers, while assigning Text writes straight into the field's Value.
 */
using Xbrl;

namespace BasViewModels
{
    public class AmountItem
    {
        private FieldAttr _field;

        public bool IsEditable
        {
            get { return LodgeObj.IsFieldEditable(_field); }
        }

        public bool IsVisible
        {
            get { return LodgeObj.IsFieldVisible(_field); }
        }

        public string ToolTip
        {
            get { return LodgeObj.GetToolTip(_field); }
        }

        public string Text
        {
            get { return LodgeObj.GetFieldValue(_field); }
            set { _field.Value = value; }
        }

        public FieldAttr Field
        {
            get { return _field; }
            set { _field = value; }
        }

        public AmountItem(FieldAttr field)
        {
            _field = field;
        }
    }
}
