/*
 * Models a variation reason code with its description, displayed as the bare code, and a group
 * that binds a code to a reason-choice collection view with a read-only flag.
 */
using System.Windows.Data;

namespace Models
{
    public class ReasonCode
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public override string ToString()
        {
            return string.IsNullOrEmpty(Code) ? string.Empty : Code;
        }

    }


    public class ReasonCodeGroup
    {
        public string Code { get; set; }
        public CollectionView ReasonChoice { get; set; }
        public int FindIndexByCode()
        {
            // Returns 1 for a read-only group and -1 otherwise; Code and ReasonChoice are not
            // consulted.
            if (IsReadOnly) return 1;

            return -1;
        }
        public bool IsReadOnly { get; set; }

    }
}
