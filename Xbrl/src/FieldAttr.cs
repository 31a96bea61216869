/*
 * Wraps one taxonomy element as a form field. SetFieldAttribute binds the element and copies its
 * value, name, type, labels and edit and visibility flags. Validate then writes the edited Value
 * back into the element: numeric types as whole numbers, others as text or nil. Value is the state
 * the two steps share. Validate needs an element bound first; without one, the null access is
 * caught and reported through ErrMsg.
 */
using System;
using System.Collections.Generic;

using Au.Gov.Sbr.Xbrl.Metadata;

namespace Xbrl
{
    // define a common field object attribute
    public class FieldAttr
    {
        private SBRElement _element;
        private bool _bExist;
        private bool _bEditable;
        private bool _bVisible;
        private bool _bNil;
        private bool _bEnumeratedType;

        private string _Label;
        private string _Name;
        private string _Value;
        private string _Type;
        private IList<string> _EnumeratedValues;
        private string _ErrMsg;
        public SBRElement element
        {
            get { return this._element; }
            set { this._element = value; }
        }
        public bool bExist
        {
            get { return this._bExist; }
            set { this._bExist = value; }
        }
        public bool bEditable
        {
            get { return this._bEditable; }
            set { this._bEditable = value; }
        }
        public bool bVisible
        {
            get { return this._bVisible; }
            set { this._bVisible = value; }
        }
        public bool bNil
        {
            get { return this._bNil; }
            set { this._bNil = value; }
        }
        public bool bEnumeratedType
        {
            get { return this._bEnumeratedType; }
            set { this._bEnumeratedType = value; }
        }
        public string Label
        {
            get { return this._Label; }
            set { this._Label = value; }
        }
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }
        public string Value
        {
            get { return this._Value; }
            set 
            { 
                this._Value = value; 
                // Setting null never clears bExist, so once true it stays true, and the
                // constructor's null assignment leaves it false.
                if (!bExist && this._Value != null)
                {
                    this.bExist = true;
                }
            }
        }
        public string Type
        {
            get { return this._Type; }
            set { this._Type = value; }
        }
        public IList<string> EnumeratedValues
        {
            get { return this._EnumeratedValues; }
            set { this._EnumeratedValues = value; }
        }
        public string ErrMsg
        {
            get { return this._ErrMsg; }
            set { this._ErrMsg = value; }
        }

        public FieldAttr()
        {
            this.element = null;
            this.bExist = false;
            this.bEditable = false;
            this.bVisible = false;

            this.Name = null;
            this.Value = null;
            this.Type = null;
            this.Label = null;
            this.ErrMsg = null;

            this.bEnumeratedType = false;
            this.EnumeratedValues = null;
        }

        public void Copy(FieldAttr newField)
        {
            // Takes the other field's value only when that field exists and its value is non-null.
            // Element, flags and labels here stay as they were, so an unbound target gains a value
            // and bExist but no element.
            if (newField.bExist && newField.Value != null) this.Value = newField.Value;
        }
        
        private void SetUserAttribute(FieldAttr field,IList<SBRUserDefinedAttribute> userDefAttrList)
        {
            if (userDefAttrList.Count > 0)
            {
                for (int i = 0; i < userDefAttrList.Count; i++)
                {
                    // Only isEditable and isVisible are read and other attributes are ignored.
                    // Boolean.Parse throws FormatException for any text other than true or false
                    // (in any case), and that exception escapes to the caller.
                    switch (userDefAttrList[i].Name)
                    {
                        case "isEditable":
                            field.bEditable = Boolean.Parse(userDefAttrList[i].Value);
                            break;
                        case "isVisible":
                            field.bVisible = Boolean.Parse(userDefAttrList[i].Value);
                            break;
                    }
                }
            }
            // Called with this instance as field, so the enumeration flag and the list land on the
            // same object. The list is shared by reference with the element, not copied.
            if (field.element.IsEnumeratedType)
            {
                this.bEnumeratedType = true;
                this.EnumeratedValues = field.element.EnumeratedValues;
            }
        }

        public Boolean Validate()
        {
            try
            {
                Int32? iData;
                decimal decData;
                // Numeric types go through Convert.ToInt32, so a null Value yields 0, and text
                // such as 12.5 or abc throws FormatException, which ends in the catch below.
                // Example: 12 gives NumericValue 12 and, for non-fraction types, Precision INF.
                if (element.IsMonetaryType || element.IsNumericType || element.IsFractionNumericType)
                {
                    // An empty entry becomes null, so it ends as 0 rather than failing to parse;
                    // for positiveIntegerItemType that 0 is rejected.
                    if(this.Value =="") this.Value=null;
                    iData = Convert.ToInt32(this.Value);
                    if (this.Type == "positiveIntegerItemType" && iData == 0)
                    {
                        this.ErrMsg = "Value must be positive number and not zero";
                        return false;
                    }
                    if (iData != null)
                    {
                        decData = Convert.ToInt32(iData);
                        this.element.IsNil = false;
                        this.element.NumericValue = decData;
                        // Fraction types keep whatever precision the element already has.
                        if(!this.element.IsFractionNumericType) this.element.Precision = "INF";
                    }
                }
                else
                {
                    switch (this.Value)
                    {
                        // A null Value leaves the element untouched.
                        case null:
                            break;
                        default:
                            // If value is empty the node will include element and value will be nil="true" 
                            if (this.Value.Equals(string.Empty))
                                this.element.IsNil = true;
                            else
                                this.element.Value = this.Value;
                            break;
                    }

              
                }
                this.ErrMsg = null;
                return true;
            }
            catch (Exception e)
            {
                // Any conversion or null-element exception is reported here through its message,
                // and the method returns false.
                this.ErrMsg = e.Message.ToString();
                return false;
            }
        }

        public void SetFieldAttribute(SBRElement sbrElement)
        {
            this.bExist = true;
            // bNil records the element's nil state at binding time; Validate later changes
            // element.IsNil, not this copy.
            this.bNil = sbrElement.IsNil;
            this.element = sbrElement;
            this.Value = sbrElement.Value;
            this.Name = sbrElement.Name;
            this.Type = sbrElement.Type;
            // Consecutive labels are separated by a blank line, so labels A and B give A, two
            // newlines, B. Label is appended to, so a second call adds to the earlier text.
            for (int i = 0; i < sbrElement.Labels.Count;i++ )
            {
                this.Label += sbrElement.Labels[i].ToString();
                if (sbrElement.Labels.Count > 1 && i < sbrElement.Labels.Count -1)
                {
                    this.Label += Environment.NewLine;
                    this.Label += Environment.NewLine;
                }
            }
            // A missing element value becomes empty text, which Validate later turns into nil for
            // text types and 0 for numeric ones.
            if (this.Value == null) this.Value = "";

             SetUserAttribute(this,sbrElement.UserDefinedAttributes);  
        }
  
    }
}
